/// <summary>
/// The data that a RecordHeader or SettingsEntry carries; nothing here reads into it.
/// </summary>
sealed class Payload
{
}
