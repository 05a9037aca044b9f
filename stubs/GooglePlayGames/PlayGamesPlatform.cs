// Stand-in for the Google Play Games plugin (GooglePlayGames, BasicApi, BasicApi.SavedGame and
// the generated GPGSIds): sign-in is a service this machine cannot reach, so nobody is signed in
// and each call only logs.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance = new PlayGamesPlatform();

        public ILocalUser localUser = new LocalUser();

        public void ShowAchievementsUI()
        {
            Debug.Log("Play Games: not signed in, no achievements UI");
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Debug.Log("Play Games: not signed in, progress of " + achievementID + " not reported");
            callback(false);
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>Namespace only: src/ imports it and calls nothing in it.</summary>
    internal static class BasicApiNamespace
    {
    }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>Namespace only: src/ imports it and calls nothing in it.</summary>
    internal static class SavedGameNamespace
    {
    }
}

/// <summary>The achievement ids that the plugin generates from the Play Console.</summary>
public static class GPGSIds
{
    public const string achievement_deep_in_the_jungle = "achievement_deep_in_the_jungle";
    public const string achievement_open_for_business = "achievement_open_for_business";
    public const string achievement_robomonkey_start_kit = "achievement_robomonkey_start_kit";
}
