/// <summary>
/// Callback contract for video ad events, each receiving an int.
/// </summary>
public interface ADCallback
{
	void onVideoComplete(int i);
	void onVideoFailed(int i);
	void onVideoClose(int i);
	void onVideoShow(int i);

}
