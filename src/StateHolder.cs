/// <summary>
/// Holds a count and an enabled flag behind plain get and set methods with no checks. They start at
/// 0 and false.
/// </summary>
internal sealed class StateHolder {
	int count;
	public int GetCount() {
		return (count);
	}
	public void SetCount(int value) {
		(this.count) = value;
	}
	bool enabled;
	public bool IsEnabled() {
		return (enabled);
	}
	public void SetEnabled(bool value) {
		(this.enabled) = value;
	}
}
