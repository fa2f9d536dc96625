/*
 * The menu's jobs, played through the host: start, settings, level panel, level select, shop and
 * the back key.
 */
public class MenuTests
{
    /// <summary>
    /// With 120 coins saved, the coin text must read that saved value from the start, and the
    /// banner call must reach the log before any command runs.
    /// </summary>
    [Fact]
    public void StartShowsSplashAdsAndCoinsThenTheShopButton()
    {
        using var play = new Play("menu", ("coinscount", 120));
        Assert.True(play.Shows("splashimage"));
        Assert.False(play.Shows("shopbtn"));
        Assert.Equal("coinstext  text \"Coins : 120\"", play.Line("coinstext"));
        Assert.Contains("StartApp: banner AUTOMATIC at BOTTOM", play.Log);
        // After 3.1 seconds of game time the test expects the splash gone and the shop button
        // shown; before that wait the shop button must stay hidden.
        play.Do("wait 3.1");
        Assert.False(play.Shows("splashimage"));
        Assert.True(play.Shows("shopbtn"));
    }

    [Fact]
    public void SettingsSaveTheSoundToggleTheMusicAndTheVibration()
    {
        using var play = new Play();
        play.Do("button menuscript settingclick");
        Assert.True(play.Shows("soundon"));
        Assert.Equal("backgroundmusic  playing", play.Line("backgroundmusic"));

        // The first sound press turns sound off: the music line loses "playing", and the saved
        // soundcount becomes 0; a second press restores both and saves 1.
        play.Do("button menuscript sound");
        Assert.True(play.Shows("soundoff"));
        Assert.False(play.Shows("soundon"));
        Assert.Equal("backgroundmusic", play.Line("backgroundmusic"));
        // Saved() closes the host so the file holds current values; the test keeps playing on the
        // same host afterwards.
        Assert.Equal(0, play.Saved()["soundcount"]);

        play.Do("button menuscript sound");
        Assert.True(play.Shows("soundon"));
        Assert.Equal("backgroundmusic  playing", play.Line("backgroundmusic"));
        Assert.Equal(1, play.Saved()["soundcount"]);

        // Vibration starts on, so the first press turns it off and must not vibrate; only the
        // press that turns it back on logs Handheld.Vibrate.
        play.Do("button menuscript vibrategame");
        Assert.True(play.Shows("virateoff"));
        Assert.False(play.Shows("vibrateon"));
        Assert.DoesNotContain("Handheld.Vibrate", play.Log);
        play.Do("button menuscript vibrategame");
        Assert.True(play.Shows("vibrateon"));
        Assert.Contains("Handheld.Vibrate", play.Log);

        // A second settings press closes the panel it opened.
        play.Do("button menuscript settingclick");
        Assert.False(play.Shows("settingimage"));
    }

    [Fact]
    public void ARestartKeepsTheSoundOffInTheMenuAndTheLevels()
    {
        using var first = new Play();
        first.Do("button menuscript sound");
        // The saved dictionary becomes tuples so a second Play can start from it, as a later run
        // would read the file.
        var saved = first.Saved().Select(s => (s.Key, s.Value)).ToArray();

        using var again = new Play("menu", saved);
        again.Do("button menuscript settingclick");
        Assert.True(again.Shows("soundoff"));
        Assert.Equal("backgroundmusic", again.Line("backgroundmusic"));
        // Level 1 is open on a fresh save, so this enters a level; the 0.1 second wait lets it
        // start, and its music must stay silent too.
        again.Do("button menuscript home2", "button levelbgg levelclick 1", "wait 0.1");
        Assert.Equal("backgroundmusic", again.Line("backgroundmusic"));
    }

    [Fact]
    public void PlayShowsTheLevelPanelAndBackReturns()
    {
        using var play = new Play();
        play.Do("button menuscript home2");
        Assert.True(play.Shows("levelbgg"));
        Assert.False(play.Shows("Canvastwo"));
        // The back button hides the level panel and brings the main canvas back.
        play.Do("button menuscript backbuton");
        Assert.False(play.Shows("levelbgg"));
        Assert.True(play.Shows("Canvastwo"));
    }

    /// <summary>
    /// Each row names a popup, the button method that opens it and the one that closes it.
    /// </summary>
    [Theory]
    [InlineData("comingsoon", "comingsoonn", "closecomingsoon")]
    [InlineData("comingsoonooo", "comingsoonnootwooo", "closecomingsoonoooo")]
    [InlineData("comingsoontwo", "comingsoonntwo", "closecomingsoontwo")]
    public void EachComingSoonPopupOpensAndCloses(string popup, string open, string close)
    {
        using var play = new Play();
        Assert.False(play.Shows(popup));
        play.Do("button menuscript " + open);
        Assert.True(play.Shows(popup));
        play.Do("button menuscript " + close);
        Assert.False(play.Shows(popup));
    }

    [Fact]
    public void AnOpenLevelsButtonLoadsItsSceneAndALockedOneDoesNothing()
    {
        using var play = new Play();
        // On a fresh save level 2 is locked, so the first screen line, which holds the scene name,
        // still reads "scene menu".
        play.Do("button menuscript home2", "button levelbgg levelclick 2");
        Assert.Equal("scene menu", play.Screen[0]);
        play.Do("button levelbgg levelclick 1");
        // Level 1 loads the scene "leveltwo" and sets countlevel to 1; Play.Level shows a later
        // level N loading "leveltwo" followed by N.
        Assert.Equal("scene leveltwo", play.Screen[0]);
        Assert.Equal(1, levelscript.countlevel);
    }

    [Fact]
    public void ALevelOpenedInAnEarlierRunLoadsAsLeveltwoN()
    {
        // Play.Level(3) saves levels 1 to 3 as open, picks 3 and itself checks that the scene is
        // leveltwo3.
        using var play = Play.Level(3);
        Assert.Equal(3, levelscript.countlevel);
    }

    [Fact]
    public void TheShopArrowsCycleStrawberryBiscuitCandyAndCloseRestoresTime()
    {
        using var play = new Play();
        // Opening the shop shows the strawberry first and sets timeScale to 0.
        play.Do("button storesecondscript storeclick");
        Assert.True(play.Shows("storebg"));
        Assert.True(play.Shows("straberry"));
        Assert.Equal(0f, UnityEngine.Time.timeScale);
        var shown = new List<string>();
        for (int i = 0; i < 4; i++)
        {
            play.Do("button storesecondscript rightclick");
            // Single throws unless exactly one of the three items is shown after each press.
            shown.Add(new[] { "straberry", "biscuit", "candyimage" }.Single(play.Shows));
        }
        // The first press leaves the strawberry in view, then the arrows go biscuit, candy and
        // back to strawberry.
        Assert.Equal(new[] { "straberry", "biscuit", "candyimage", "straberry" }, shown);
        play.Do("button storesecondscript storeclose");
        Assert.False(play.Shows("storebg"));
        Assert.Equal(1f, UnityEngine.Time.timeScale);
    }

    [Fact]
    public void BuyingWithTooFewCoinsShowsTheInsufficientPopup()
    {
        // 250 coins is less than the 300 price, so the candy count stays at 5, the count when none
        // is saved.
        using var play = new Play("menu", ("coinscount", 250));
        play.Do("button storesecondscript storeclick", "button storesecondscript buycandy");
        Assert.True(play.Shows("insufficentcoins"));
        Assert.False(play.Shows("itembought"));
        Assert.Equal(5, gameplay.candycounting);
        play.Do("button storesecondscript insufficeclose");
        Assert.False(play.Shows("insufficentcoins"));
    }

    [Fact]
    public void BuyingWithEnoughSavedCoinsTakes300AndAddsFiveToTheSavedCount()
    {
        using var play = new Play("menu", ("coinscount", 1000), ("strawberrycounting", 1), ("bisuitcounting", 2), ("candycounting", 3));
        // Two right presses bring the biscuit into view before it is bought: 2 saved plus 5 gives
        // 7, and 1000 minus 300 leaves 700.
        play.Do("button storesecondscript storeclick", "button storesecondscript rightclick", "button storesecondscript rightclick",
            "button storesecondscript buybiscuit");
        Assert.True(play.Shows("itembought"));
        Assert.Equal(7, gameplay.bisuitcounting);
        Assert.Equal(700, play.Saved()["coinscount"]);
        play.Do("button storesecondscript itemboughtt");
        Assert.False(play.Shows("itembought"));

        // The buy buttons work without the arrows: 700 minus two buys of 300 leaves 100, and the
        // counts become 1+5, 2+5 and 3+5.
        play.Do("button storesecondscript buystraberry", "button storesecondscript buycandy");
        var saved = play.Saved();
        Assert.Equal(100, saved["coinscount"]);
        Assert.Equal((6, 7, 8), (saved["strawberrycounting"], saved["bisuitcounting"], saved["candycounting"]));
    }

    [Theory]
    [InlineData(100, false)]
    [InlineData(400, true)]
    public void StrawberriesCost300LikeTheOtherItems(int coins, bool bought)
    {
        // 100 coins cannot pay 300 and the count stays 5; 400 coins buys, leaving 100 and a count
        // of 10.
        using var play = new Play("menu", ("coinscount", coins));
        play.Do("button storesecondscript storeclick", "button storesecondscript buystraberry");
        Assert.Equal(bought, play.Shows("itembought"));
        Assert.Equal(!bought, play.Shows("insufficentcoins"));
        Assert.Equal(bought ? 10 : 5, gameplay.strawberrycounting);
        Assert.Equal(bought ? 100 : coins, play.Saved()["coinscount"]);
    }

    [Fact]
    public void ItemLocksOpenWithTheirLevels()
    {
        // Open(11) saves the first 11 of 40 level flags as 1; with them the strawberry and biscuit
        // locks are gone but the candy lock stays.
        using var play = new Play("menu", Play.Open(11));
        Assert.False(play.Shows("streaberrylockimage"));
        Assert.False(play.Shows("buiscuitlockimage"));
        Assert.True(play.Shows("candylockimage"));
    }

    [Fact]
    public void TheBackKeyQuits()
    {
        using var play = new Play();
        // The escape key must set the host's Quit flag.
        play.Do("key escape");
        Assert.True(play.Quit);
    }
}
