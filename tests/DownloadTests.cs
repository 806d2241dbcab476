/*
 * Covers the level bundle download and the version check at login. StepX1 makes the test server
 * refuse the next bundle request, reloads, and follows SceneLoader from failure through the retry
 * to the progress label going away. StepX2 runs the player as a separate process against the
 * shared server with a newer LatestVersion and expects the update prompt instead of the lobby.
 */
using Xunit;

// The battle's level bundle from the content server, and the login's version check.
public partial class GameTests
{
    [Fact]
    public void StepX1_TheBattleBundleRefusedOnceComesWithTheRetry()
    {
        BackToTheMainWindow();
        // The login's version answer names the bundle's folder.
        Assert.True(game.RunUntil(() => !string.IsNullOrEmpty(Singleton<DataInstance>.Instance().expansionPath)), "no bundle version");
        // Only one refusal, so the first request fails and the next one succeeds.
        game.Server.BundleRefusals = 1;
        SceneLoader.Instance.ReloadBundle();
        // Right after the reload the download must not count as complete, so a flag left from an
        // earlier download cannot pass this test.
        Assert.False(SceneLoader.Instance.DownloadComplete());
        Assert.True(game.RunUntil(() => SceneLoader.Instance.DownloadFail()), "the refusal was not seen");
        Assert.Equal("Please wait...0%", game.Text("AIHelperWindow/downLoadLable/Text"));
        Assert.NotNull(Program.FindElement("AIHelperWindow/downLoadLable/retryBtn"));
        // AIHelperWindow tries again a while later, and the bundle comes.
        Assert.True(game.RunUntil(() => SceneLoader.Instance.DownloadComplete(), 10f), "the retry did not download the bundle");
        Assert.False(SceneLoader.Instance.DownloadFail());
        Assert.True(game.RunUntil(() => Program.FindElement("AIHelperWindow/downLoadLable") == null), "the progress stays shown");
    }

    [Fact]
    public void StepX2_ALoginNamingANewerVersionAsksToUpdate()
    {
        game.Server.LatestVersion = 6;
        string shown = RunPlayer("test-update-" + System.Guid.NewGuid().ToString("N"), "waitfor LoginWindow\nclick LoginWindow/playBtn\nwaitfor ConfirmWindow\nshow\nquit\n", game.Server.Address);
        // LatestVersion is put back before the asserts, so a failure here cannot leave the shared
        // server asking later starts to update.
        game.Server.LatestVersion = 1;
        Assert.Contains("SurePanel/content: \"A new version is out. Update the game to play on.\"", shown);
        Assert.DoesNotContain("MainWindow", shown);
    }
}
