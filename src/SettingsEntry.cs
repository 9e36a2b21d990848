/// <summary>
/// Plain holder for a payload, a label and an enabled flag, each with a get/set pair, which reports
/// kind 4 to KindBase callers.
/// </summary>
internal sealed class SettingsEntry : KindBase
{
	private Payload payload;

	private string label;

	private bool enabled;

	public Payload GetPayload()
	{
		return this.payload;
	}

	public void SetPayload(Payload value)
	{
		this.payload = value;
	}

	public string GetLabel()
	{
		return this.label;
	}

	public void SetLabel(string value)
	{
		this.label = value;
	}

	public bool IsEnabled()
	{
		return this.enabled;
	}

	public void SetEnabled(bool value)
	{
		this.enabled = value;
	}

	public override byte GetKind()
	{
		return 4;
	}
}
