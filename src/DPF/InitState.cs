/*
 * Lists four stages of an initialization, including a failure outcome.
 */
namespace DPF {
	public enum InitState
	{
		NotStarted,
		Initializing,
		Initialized,
		Failed
	}
}
