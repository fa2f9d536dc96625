/*
 * Plays numbered levels through Play.Level, which can seed saved values such as coinscount, with
 * text commands (click, wait, drag, button, key). Checks read what shows, the lines Play prints
 * for objects, gameplay's static fields and the saved values. Waits add up from the level's start,
 * so the times traced below are cumulative. SausagePlate and TwoPlates hold the command runs that
 * fry and plate sausages, and ServeTwoPlates hands both plates to a customer.
 */
using System.Globalization;

/*
 * The level's jobs, played through the host: customers on their timetable, frying, plates and
 * onion, serving, coins, the bin, the level's end, pause and the in-level shop.
 */
public class LevelTests
{
    /// <summary>
    /// Frying takes between 3.8 and 4.3 s, as the sausage test shows, so the 4.5 s wait finds it
    /// ready; the icecreme click sets down the plate that the sausage click fills, giving
    /// platesauge(Clone).
    /// </summary>
    static readonly string[] SausagePlate = { "click sausage_plate", "wait 4.5", "click icecreme", "click sausage(Clone)" };

    // A sausage plate (the blueberry order) on the left board and a sausage-onion plate (the
    // strawberry order) on the right one.
    static readonly string[] TwoPlates = { "click sausage_plate", "click sausage_plate", "wait 4.5", "click icecreme",
        "click icecremecholote", "click onion", "click sausage(Clone)", "click sausagetwo(Clone)" };

    /// <summary>
    /// Appends the two drags to the named customer and a click on the coins the serve leaves.
    /// </summary>
    static string[] ServeTwoPlates(string customer) =>
        TwoPlates.Concat(new[] { $"drag platesauge(Clone) {customer}", $"drag saugeonionplate(Clone) {customer}", "click coins(Clone)" }).ToArray();

    [Fact]
    public void LevelOneSendsTwoMenForTheBlueberryPlateWhoLeaveUnservedAfterTenSeconds()
    {
        using var play = Play.Level(1);
        // Traced: no man at 0.5 s and the count at 5; by 1.1 s one is in with only the blueberry
        // order, the count is 4 and the timer 179; at 6.1 s fillmale's scale reads 1x0.3; by 11.3
        // s he has left unserved; at 15.3 s a second man wants blueberry and the count is 3.
        play.Do("wait 0.5");
        Assert.False(play.Shows("malecustomer(Clone)"));
        Assert.Equal("customercount  text \"5\"", play.Line("customercount"));
        play.Do("wait 0.6");
        Assert.True(play.Shows("malecustomer(Clone)"));
        Assert.True(play.Shows("maleblueberry"));
        Assert.False(play.Shows("malestrawberry") || play.Shows("malejuice") || play.Shows("malesofty") || play.Shows("malefish"));
        Assert.Equal("customercount  text \"4\"", play.Line("customercount"));
        Assert.Equal("timer  text \"179\"", play.Line("timer"));
        play.Do("wait 5");
        Assert.Equal("fillmale  scale 1x0.3", play.Line("fillmale"));
        play.Do("wait 5.2");
        Assert.False(play.Shows("malecustomer(Clone)"));
        play.Do("wait 4");
        Assert.True(play.Shows("maleblueberry"));
        Assert.Equal("customercount  text \"3\"", play.Line("customercount"));
    }

    [Fact]
    public void AHigherLevelSendsItsOwnTimetableOfChildrenMenAndWomen()
    {
        // Level 21 has its own times: childmale with candy and biscuit by 2.1 s, a man by 8.1 s
        // and a woman by 23.1 s, when the count reads 1.
        using var play = Play.Level(21);
        play.Do("wait 2.1");
        Assert.True(play.Shows("childmale(Clone)"));
        Assert.True(play.Shows("childcandy") && play.Shows("childbiscuit"));
        Assert.False(play.Shows("malecustomer(Clone)"));
        play.Do("wait 6");
        Assert.True(play.Shows("malecustomer(Clone)"));
        play.Do("wait 15");
        Assert.True(play.Shows("femalecustomer(Clone)"));
        Assert.Equal("customercount  text \"1\"", play.Line("customercount"));
    }

    [Fact]
    public void ASausageFriesReadyIsPlatedFreesItsPanAndOneLeftTooLongBurnsAndIsThrownAway()
    {
        using var play = Play.Level(1);
        // At 3.8 s the sausage is still plain and no smoke shows; at 4.3 s it shows sausageready
        // and the smoke's anim flag is on.
        play.Do("click sausage_plate", "wait 3.8");
        Assert.Equal("sausage(Clone)  sprite sausage", play.Line("sausage(Clone)"));
        Assert.False(play.Shows("smoke"));
        play.Do("wait 0.5");
        Assert.Equal("sausage(Clone)  sprite sausageready", play.Line("sausage(Clone)"));
        Assert.Equal("smoke  anim anim=on", play.Line("smoke"));

        // The ready sausage clicked with a plate on the board leaves neither itself nor the empty
        // plate, only platesauge(Clone).
        play.Do("click icecreme", "click sausage(Clone)");
        Assert.False(play.Shows("sausage(Clone)") || play.Shows("icecremepref(Clone)"));
        Assert.True(play.Shows("platesauge(Clone)"));

        // Two clicks fill both pans; the second gets sausagetwo(Clone), burnt by 9.2 s, and
        // clicking it throws it away and sets pantwo back to empty.
        play.Do("click sausage_plate", "click sausage_plate");
        Assert.True(play.Shows("sausage(Clone)"));
        Assert.True(play.Shows("sausagetwo(Clone)"));
        play.Do("wait 9.2");
        Assert.Equal("sausagetwo(Clone)  sprite sausageburnt", play.Line("sausagetwo(Clone)"));
        play.Do("click sausagetwo(Clone)");
        Assert.False(play.Shows("sausagetwo(Clone)"));
        Assert.Equal("empty", gameplay.pantwo);
    }

    [Fact]
    public void AFishFriesIsPlatedOnEitherBoardAndOneLeftTooLongBurnsAndIsThrownAway()
    {
        using var play = Play.Level(1);
        // Both boards get plates before both fish go on; by 9.5 s both fish are burnt, and
        // clicking them fills no plate but frees both pans.
        play.Do("click icecremecholote", "click icecreme", "click fish_plate", "click fish_plate", "wait 9.5");
        Assert.Equal("fishtwo(Clone)  sprite fishburnt", play.Line("fishtwo(Clone)"));
        Assert.Equal("fish(Clone)  sprite fishburnt", play.Line("fish(Clone)"));
        play.Do("click fishtwo(Clone)", "click fish(Clone)");
        Assert.False(play.Shows("fishtwo(Clone)") || play.Shows("fish(Clone)"));
        Assert.False(play.Shows("fishplate(Clone)") || play.Shows("fishplateone(Clone)"));
        Assert.Equal("empty", gameplay.panone);
        Assert.Equal("empty", gameplay.pantwo);

        play.Do("click fish_plate", "click fish_plate", "wait 4.5");
        Assert.Equal("fishtwo(Clone)  sprite fishready", play.Line("fishtwo(Clone)"));
        play.Do("click fishtwo(Clone)", "click fish(Clone)");
        Assert.False(play.Shows("fishtwo(Clone)") || play.Shows("fish(Clone)"));
        Assert.True(play.Shows("fishplate(Clone)"));
        Assert.True(play.Shows("fishplateone(Clone)"));
    }

    [Fact]
    public void TheOnionOnAnEmptyASausageOrAFishPlateGivesItsOnionVariant()
    {
        using var play = Play.Level(1);
        // By 4.5 s the sausage goes on the icecreme plate and the fish on the icecremecholote
        // plate; two onion clicks turn both into their onion variants.
        play.Do("click icecreme", "click sausage_plate", "click fish_plate", "wait 4.5", "click sausage(Clone)",
            "click icecremecholote", "click fish(Clone)", "click onion", "click onion");
        Assert.False(play.Shows("platesauge(Clone)") || play.Shows("fishplate(Clone)"));
        Assert.True(play.Shows("saugeonionplatetwo(Clone)"));
        Assert.True(play.Shows("fishplateonion(Clone)"));

        // Binning the onion sausage plate frees its board, so a new plate goes down and onion on
        // it gives plateoniontwo(Clone).
        play.Do("drag saugeonionplatetwo(Clone) dustbin", "click icecreme", "click onion");
        Assert.False(play.Shows("icecremepref(Clone)"));
        Assert.True(play.Shows("plateoniontwo(Clone)"));
    }

    [Fact]
    public void AMatchingPlateIsTakenAndTheServedCustomerLeavesCoins()
    {
        using var play = Play.Level(1);
        // The man is in by 1.1 s; the plate ready 4.5 s later is dragged to him, and the served
        // and took-food counts both become 1.
        play.Do("wait 1.1");
        play.Do(SausagePlate);
        play.Do("drag platesauge(Clone) malecustomer(Clone)");
        Assert.False(play.Shows("malecustomer(Clone)"));
        Assert.False(play.Shows("platesauge(Clone)"));
        Assert.True(play.Shows("coins(Clone)"));
        Assert.Equal(1, gameplay.servedcustomer);
        Assert.Equal(1, gameplay.customertookfood);
        // The board the plate left is free again, so a new plate goes down.
        play.Do("click icecreme");
        Assert.True(play.Shows("icecremepref(Clone)"));
    }

    [Fact]
    public void LateLevelWomenOrderBothFishPlatesAndTakeThemInEitherOrder()
    {
        using var play = Play.Level(27);
        // By 25 s both fish plates are made, the onion having gone on before the fish, and the
        // woman shows both orders.
        play.Do("wait 15", "click icecremecholote", "click onion", "click icecreme", "click fish_plate", "click fish_plate",
            "wait 4.5", "click fishtwo(Clone)", "click fish(Clone)", "wait 5.5");
        Assert.True(play.Shows("femalefish") && play.Shows("femalefishonion"));
        // Handing over the onion plate only hides that order; the second plate sends her away with
        // coins, and no MissingReferenceException text reaches the log, where Engine writes the
        // type of any exception a callback throws.
        play.Do("drag fishplateonion(Clone) femalecustomer(Clone)", "wait 0.5");
        Assert.False(play.Shows("femalefishonion"));
        Assert.True(play.Shows("femalecustomer(Clone)"));
        play.Do("drag fishplateone(Clone) femalecustomer(Clone)");
        Assert.False(play.Shows("femalecustomer(Clone)"));
        Assert.True(play.Shows("coins(Clone)"));
        Assert.DoesNotContain("MissingReferenceException", play.Log);

        // At 86.5 s exactly one woman is in again with both orders.
        play.Do("wait 61.5");
        Assert.Equal(1, play.Count("femalecustomer(Clone)"));
        Assert.True(play.Shows("femalefish") && play.Shows("femalefishonion"));
    }

    [Fact]
    public void APlateThatMatchesNoOrderIsNotTaken()
    {
        using var play = Play.Level(1);
        // A fish plate dragged to the man wanting blueberry stays put, he keeps his order and
        // nothing counts as served.
        play.Do("wait 1.1", "click fish_plate", "wait 4.5", "click icecreme", "click fishtwo(Clone)",
            "drag fishplateone(Clone) malecustomer(Clone)");
        Assert.True(play.Shows("maleblueberry"));
        Assert.True(play.Shows("fishplateone(Clone)"));
        Assert.Equal(0, gameplay.servedcustomer);
    }

    [Fact]
    public void CoinsAdd29ToTheBalanceAndTheNextLevelDoesNotCountThemTwice()
    {
        // Seeds 100 coins; one serve's coins show 29 and save 129, and after replay the text
        // starts at 0 while the balance stays 129.
        using var play = Play.Level(1, ("coinscount", 100));
        play.Do("wait 1.1");
        play.Do(SausagePlate);
        play.Do("drag platesauge(Clone) malecustomer(Clone)", "click coins(Clone)");
        Assert.False(play.Shows("coins(Clone)"));
        Assert.Equal("coinstext  text \"29\"", play.Line("coinstext"));
        Assert.Equal(129, play.Saved()["coinscount"]);

        play.Do("button uimanager replay", "wait 1");
        Assert.Equal("coinstext  text \"0\"", play.Line("coinstext"));
        Assert.Equal(129, play.Saved()["coinscount"]);
    }

    [Fact]
    public void APlateDroppedOnTheBinGoesAndFreesItsBoard()
    {
        using var play = Play.Level(1);
        play.Do(SausagePlate);
        // Dropping the plate on the bin removes it and sets icecremeboards1 back to empty.
        play.Do("drag platesauge(Clone) dustbin");
        Assert.False(play.Shows("platesauge(Clone)"));
        Assert.Equal("empty", gameplay.icecremeboards1);
    }

    [Fact]
    public void ServingBothCustomersCompletesLevelOneWithThreeStarsAndNextLevelOpensLevelTwo()
    {
        using var play = Play.Level(1);
        // The first man is served at 5.6 s (1.1 + 4.5); the 9 s wait and the next plate bring the
        // second serve to 19.1 s, which ends the level at once.
        play.Do("wait 1.1");
        play.Do(SausagePlate);
        play.Do("drag platesauge(Clone) malecustomer(Clone)", "wait 9");
        play.Do(SausagePlate);
        play.Do("drag platesauge(Clone) malecustomer(Clone)");
        Assert.True(play.Shows("Levelcompletepromt"));
        Assert.Equal("servedcustomer  text \"2\"", play.Line("servedcustomer"));
        Assert.Equal("failedcustomer  text \"0\"", play.Line("failedcustomer"));
        Assert.True(play.Shows("star1") && play.Shows("star2") && play.Shows("star3"));
        // levelstar[0] holds level one's three stars; nextlevel goes to the menu with
        // levelcount[1] set to 1, and levelclick 2 loads leveltwo2.
        Assert.Equal(1, play.Saved()["levelstar[0]"]);

        play.Do("button uimanager nextlevel", "wait 0.1");
        Assert.Equal("scene menu", play.Screen[0]);
        Assert.True(play.Shows("levelbgg"));
        Assert.Equal(1, play.Saved()["levelcount[1]"]);
        play.Do("button levelbgg levelclick 2");
        Assert.Equal("scene leveltwo2", play.Screen[0]);
    }

    [Fact]
    public void TimeRunningOutWithTooFewServedFailsTheLevelThenReplayAndHome()
    {
        using var play = Play.Level(1);
        // With no serve by 180.1 s both men count as failed; replay restarts the clock (timer 179
        // and a man by 1.1 s) and home goes to the menu.
        play.Do("wait 180.1");
        Assert.True(play.Shows("Levelfailedpromt"));
        Assert.False(play.Shows("Levelcompletepromt"));
        Assert.Equal("servedcustomer  text \"0\"", play.Line("servedcustomer"));
        Assert.Equal("failedcustomer  text \"2\"", play.Line("failedcustomer"));

        play.Do("button uimanager replay", "wait 1.1");
        Assert.False(play.Shows("Levelfailedpromt"));
        Assert.Equal("timer  text \"179\"", play.Line("timer"));
        Assert.True(play.Shows("malecustomer(Clone)"));

        play.Do("button uimanager home");
        Assert.Equal("scene menu", play.Screen[0]);
    }

    [Theory]
    [InlineData(5, 2)]
    [InlineData(4, 1)]
    public void LevelTwoEndsWithFewerStarsForFewerServed(int served, int stars)
    {
        using var play = Play.Level(2);
        var arrivals = new[] { (2.0, "malecustomer(Clone)"), (9, "femalecustomer(Clone)"), (19, "malecustomer(Clone)"),
            (29, "femalecustomer(Clone)"), (36, "malecustomer(Clone)") };
        // Arrivals count from the clock reading when the level is handed over.
        float start = UnityEngine.Time.time;
        // Waits out the gap to a level time, written with one decimal and a dot whatever the
        // culture; for example, with start 0 and the clock at 6.6, WaitUntil(9.1) sends "wait
        // 2.5".
        void WaitUntil(double at) => play.Do("wait " + (start + at - UnityEngine.Time.time).ToString("0.0", CultureInfo.InvariantCulture));
        foreach (var (at, customer) in arrivals.Take(served))
        {
            WaitUntil(at + 0.1);
            play.Do(ServeTwoPlates(customer));
        }
        // Five served gives two stars and four gives one; the saved key follows the star count.
        WaitUntil(180.1);
        Assert.True(play.Shows("Levelcompletepromt"));
        Assert.Equal($"servedcustomer  text \"{served}\"", play.Line("servedcustomer"));
        Assert.Equal(stars, new[] { "star1", "star2", "star3" }.Count(play.Shows));
        Assert.Equal(1, play.Saved()[(stars == 2 ? "levelstartwo" : "levelstarone") + "[1]"]);
    }

    [Fact]
    public void PauseStopsTheTimerAndCustomersUntilPlayTheBackKeyPausesAndReplayRunsAgain()
    {
        using var play = Play.Level(1);
        // Paused at 0.5 s, the timer holds 180 and no man comes in 5 s; after play, 0.6 s more
        // (1.1 s of running time) brings him.
        play.Do("wait 0.5", "button uimanager pauseclick", "wait 5");
        Assert.True(play.Shows("pauseboard"));
        Assert.Equal("timer  text \"180\"", play.Line("timer"));
        Assert.False(play.Shows("malecustomer(Clone)"));
        play.Do("button uimanager pauseclickplay", "wait 0.6");
        Assert.False(play.Shows("pauseboard"));
        Assert.True(play.Shows("malecustomer(Clone)"));

        // Escape leaves Time.timeScale at 0, and since Engine.Frame advances the clock by
        // frameLength times timeScale, scaled waits and delayed destroys stand still until it is
        // set back.
        play.Do("key escape", "wait 3");
        Assert.True(play.Shows("pauseboard"));
        Assert.Equal(0f, UnityEngine.Time.timeScale);

        play.Do("button uimanager replay", "wait 1.1");
        Assert.Equal("timer  text \"179\"", play.Line("timer"));
        Assert.True(play.Shows("malecustomer(Clone)"));
    }

    [Fact]
    public void TheLevelShopBuysWithTheSavedBalance()
    {
        using var play = Play.Level(1, ("coinscount", 400));
        // Two right clicks page the shop to the biscuit; with 400 coins the strawberry buy leaves
        // 100 saved and 10 strawberries, and that 100 does not pay for the candy.
        play.Do("button uimanager storeclick", "button uimanager rightclick", "button uimanager rightclick");
        Assert.True(play.Shows("biscuit"));
        play.Do("button uimanager buystraberry");
        Assert.True(play.Shows("itembought"));
        Assert.Equal(10, gameplay.strawberrycounting);
        play.Do("button uimanager buycandy");
        Assert.True(play.Shows("insufficentcoins"));
        play.Do("button uimanager storeclose");
        Assert.False(play.Shows("storebg"));
        Assert.Equal(100, play.Saved()["coinscount"]);
        Assert.Equal(10, play.Saved()["strawberrycounting"]);
    }
}
