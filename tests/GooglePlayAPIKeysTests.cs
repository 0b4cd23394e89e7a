/*
 * Checks that the static GoogleKey gives the free key for an empty or GooglePlay_FREE platform and
 * the full key for GooglePlay.
 */
using UnityEngine;
using Xunit;

public class GooglePlayAPIKeysTests : EngineTest
{
    [Theory]
    [InlineData("", "free")]
    [InlineData("GooglePlay_FREE", "free")]
    [InlineData("GooglePlay", "full")]
    public void GoogleKeyPicksTheFreeKeyForAnEmptyOrFreePlatform(string platform, string expected)
    {
        GooglePlayAPIKeys keys = new GameObject("Keys").AddComponent<GooglePlayAPIKeys>();
        keys.GoogleFreeKey = "free";
        keys.GoogleFullKey = "full";
        // These fields are set only after AddComponent has already run Awake and Start.
        keys.platform = platform;

        Assert.Equal(expected, GooglePlayAPIKeys.GoogleKey);
    }
}
