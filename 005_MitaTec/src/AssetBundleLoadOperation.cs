/*
 * Base for polled loads; a coroutine yielding one resumes once IsDone returns true.
 */
using System.Collections;

public abstract class AssetBundleLoadOperation : IEnumerator
{
	public object Current
	{
		get
		{ 
			return null; 
		}
	}
	public bool MoveNext()
	{
		return !IsDone();
	}
	public void Reset()
	{
	}

	public abstract bool Update();
	public abstract bool IsDone();
}
