/// <summary>
/// Carries one share outcome; IsSucceeded is fixed by the constructor and read-only afterwards.
/// </summary>
public class AN_PlusShareResult {
	public AN_PlusShareResult(bool isSucceeded) {
		this.IsSucceeded = isSucceeded;
	}

	public bool IsSucceeded { get; }
}
