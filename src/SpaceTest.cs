/*
 * Holds string constants for three leaderboards, five achievements and one event, so other scripts
 * refer to each of them through one shared name; the class has no state or methods.
 */
using UnityEngine;

public static class SpaceTest   {
    public const string leaderboard_skyfort_medium="YOUR_LEADERBOARD_MEDIUM_ID";
    public const string achievement_test3="YOUR_ACHIEVEMENT_TEST3_ID";
    public const string achievement_test="YOUR_ACHIEVEMENT_TEST_ID";
    public const string achievement_test2="YOUR_ACHIEVEMENT_TEST2_ID";
    public const string leaderboard_skyfort_easy="YOUR_LEADERBOARD_EASY_ID";
    public const string achievement_test4="YOUR_ACHIEVEMENT_TEST4_ID";
    public const string achievement_test5="YOUR_ACHIEVEMENT_TEST5_ID";
    public const string leaderboard_skyfort_hard="YOUR_LEADERBOARD_HARD_ID";
    public const string event_test="YOUR_EVENT_TEST_ID";
}
