// Stand-in for the game's Google Play Games wrapper (GoogleGPGS): no network; signed in only after Login, and keeps each leaderboard's best submitted score while signed in.
using System.Collections.Generic;

public class GoogleGPGS
{
	static GoogleGPGS instance;
	public bool signedIn;
	public readonly Dictionary<string, long> scores = new Dictionary<string, long>();

	public static GoogleGPGS Instance() { return instance ?? (instance = new GoogleGPGS()); }

	public void Login() { signedIn = true; }
	public void Logout() { signedIn = false; }

	public void SubmitScore(string leaderboardId, long score)
	{
		if (signedIn && (!scores.TryGetValue(leaderboardId, out long best) || score > best)) scores[leaderboardId] = score;
	}

	public static void Reset() { instance = null; }
}
