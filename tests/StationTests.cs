/*
 * The drink and dessert jobs of a level, played through the host: the juice machine, the softy
 * machine, candy, biscuits and strawberries, and the bin for them.
 */
public class StationTests
{
    /// <summary>
    /// Writes the field x of the component on the object named generatatecustomer; tests call it
    /// right after a level starts, before the waits that bring customers.
    /// </summary>
    static void SetOrderChoice(int x) => UnityEngine.GameObject.Find("generatatecustomer").GetComponent<generatatecustomer>().x = x;

    [Fact]
    public void TheJuiceMachinePoursOneGlassThatTheSecondClickHandsOverToWhoeverOrderedJuice()
    {
        using var play = Play.Level(3);
        // After 1.9 seconds the machine is clicked; 1.3 seconds later it shows the red sprite, its
        // "on" animation and a half-filled glass.
        play.Do("wait 1.9", "click juciemachine", "wait 1.3");
        Assert.Equal("juciemachine  sprite machinered  anim animon=on", play.Line("juciemachine"));
        Assert.True(play.Shows("juice_machine_on"));
        Assert.Equal("glass_fill  scale 0.5x0.5", play.Line("glass_fill"));
        // 6.5 more seconds finish exactly one full glass and switch the on light off.
        play.Do("wait 6.5");
        Assert.Equal(1, play.Count("glass_fill_upper(Clone)"));
        Assert.False(play.Shows("juice_machine_on"));

        play.Do("click juciemachine");
        Assert.Equal("juicemachineanim  anim anim=on,animtwo=on", play.Line("juicemachineanim"));
        // The full glass goes to the man who ordered juice: both leave and coins appear.
        play.Do("drag glass_fill_upper(Clone) malecustomer(Clone)");
        Assert.False(play.Shows("glass_fill_upper(Clone)"));
        Assert.False(play.Shows("malecustomer(Clone)"));
        Assert.True(play.Shows("coins(Clone)"));

        // A woman ordering juice follows together with the tutorial panel; serving her closes the
        // tutorial, turns anim off and counts 2 served customers.
        Assert.True(play.Shows("femalejuice"));
        Assert.True(play.Shows("tutroialbggg"));
        play.Do("click juciemachine");
        Assert.True(play.Shows("juice_machine_on"));
        play.Do("wait 6.3", "click juciemachine", "drag glass_fill_upper(Clone) femalecustomer(Clone)");
        Assert.False(play.Shows("femalecustomer(Clone)"));
        Assert.False(play.Shows("tutroialbggg") || play.Shows("handd"));
        Assert.Equal("tutroialtestt", play.Line("tutroialtestt"));
        Assert.Equal("juicemachineanim  anim anim=off,animtwo=on", play.Line("juicemachineanim"));
        Assert.Equal(2, gameplay.servedcustomer);
        // The log must show no use of destroyed objects.
        Assert.DoesNotContain("MissingReferenceException", play.Log);
    }

    [Fact]
    public void TheSoftyMachineMakesAConeThatOnlyOnceDoneIsServedAndFreesTheMachine()
    {
        using var play = Play.Level(21);
        SetOrderChoice(1);
        // With the value 1 set and 8.1 seconds waited, a man orders both softy and juice.
        play.Do("wait 8.1");
        Assert.True(play.Shows("malesofty") && play.Shows("malejuice"));
        play.Do("click softymachineoff");
        Assert.Equal("softymachineoff  sprite machinegreen", play.Line("softymachineoff"));
        Assert.True(play.Shows("softycone") && play.Shows("softyfilling"));
        Assert.False(play.Shows("softyfull"));

        // After only 2 seconds the cone is not full, so dragging it to him changes nothing and it
        // stays.
        play.Do("wait 2", "drag softyserver(Clone) malecustomer(Clone)");
        Assert.True(play.Shows("malesofty"));
        Assert.True(play.Shows("softyserver(Clone)"));

        // At 4.2 seconds in all the machine turns red and the cone is full, so the next drag
        // serves the softy and leaves only the juice order.
        play.Do("wait 2.2");
        Assert.Equal("softymachineoff  sprite machinered", play.Line("softymachineoff"));
        Assert.True(play.Shows("softyfull"));
        Assert.False(play.Shows("softycone"));
        play.Do("drag softyserver(Clone) malecustomer(Clone)");
        Assert.False(play.Shows("malesofty"));
        Assert.False(play.Shows("softyserver(Clone)"));
        Assert.True(play.Shows("malejuice"));

        // A new click makes a fresh cone, showing the machine was freed.
        play.Do("click softymachineoff");
        Assert.True(play.Shows("softyserver(Clone)"));
    }

    [Fact]
    public void AWomanWhoOrderedSoftyAndJuiceTakesTheSoftyFirstAndLeavesWithTheJuice()
    {
        using var play = Play.Level(22);
        SetOrderChoice(2);
        play.Do("wait 67", "click juciemachine", "click softymachineoff", "wait 6.9", "click juciemachine");
        Assert.True(play.Shows("femalesofty") && play.Shows("femalejuice"));
        // The softy is taken first, and the woman stays for her juice; only the glass sends her
        // away with coins.
        play.Do("drag softyserver(Clone) femalecustomer(Clone)", "wait 0.5");
        Assert.False(play.Shows("femalesofty"));
        Assert.True(play.Shows("femalecustomer(Clone)"));
        play.Do("drag glass_fill_upper(Clone) femalecustomer(Clone)");
        Assert.False(play.Shows("femalecustomer(Clone)"));
        Assert.True(play.Shows("coins(Clone)"));
        Assert.DoesNotContain("MissingReferenceException", play.Log);
    }

    [Fact]
    public void CandyAndBiscuitsComeOneAtATimeGoToTheChildWhoOrderedThemAndTheirCountsAreSaved()
    {
        using var play = Play.Level(21, ("candycounting", 1), ("coinscount", 400));
        // Two hovers over the candy still give just one candy clone.
        play.Do("wait 2.1", "hover candy", "hover candy");
        Assert.Equal(1, play.Count("candypref(Clone)"));
        // The one saved candy goes to the child: its candy order ends but the child stays, and the
        // saved count drops from 1 to 0.
        play.Do("drag candypref(Clone) childmale(Clone)");
        Assert.False(play.Shows("childcandy"));
        Assert.False(play.Shows("candypref(Clone)"));
        Assert.True(play.Shows("childmale(Clone)"));
        Assert.Equal(0, play.Saved()["candycounting"]);
        // With no candy left, the candy button hides.
        Assert.False(play.Shows("candy"));
        Assert.DoesNotContain("MissingReferenceException", play.Log);

        play.Do("hover buistict", "click buistictpref(Clone)", "hover childmale(Clone)");
        Assert.True(play.Shows("childbiscuit"));
        // The biscuit serves the child's last order, so the child leaves and coins appear; the
        // biscuit count drops from 5 to 4.
        play.Do("drag buistictpref(Clone) childmale(Clone)");
        Assert.False(play.Shows("childmale(Clone)"));
        Assert.True(play.Shows("coins(Clone)"));
        Assert.Equal(4, play.Saved()["bisuitcounting"]);

        // Buying in the level's own shop takes 300 of the 400 coins, adds 5 candies and brings the
        // candy button back.
        play.Do("button uimanager storeclick", "button uimanager buycandy", "button uimanager storeclose");
        Assert.True(play.Shows("candy"));
        Assert.Equal(5, play.Saved()["candycounting"]);
    }

    [Fact]
    public void AStrawberryGoesToTheWomanWhoOrderedARedStrawberry()
    {
        using var play = Play.Level(8);
        // In level 8, 9.1 seconds bring a woman ordering a red strawberry; serving her drops the
        // strawberry count from 5 to 4.
        play.Do("wait 9.1");
        Assert.True(play.Shows("femaleredstrawberry"));
        play.Do("hover strawebeeryy", "drag strawebeerypref(Clone) femalecustomer(Clone)");
        Assert.False(play.Shows("femalecustomer(Clone)"));
        Assert.False(play.Shows("strawebeerypref(Clone)"));
        Assert.Equal(4, play.Saved()["strawberrycounting"]);
    }

    [Fact]
    public void AnItemDroppedOnTheBinGoes()
    {
        using var play = Play.Level(1);
        // A candy dropped on the bin is removed.
        play.Do("hover candy", "drag candypref(Clone) dustbin");
        Assert.False(play.Shows("candypref(Clone)"));
    }

    [Fact]
    public void ADrinkThatMatchesNoOrderIsNotTaken()
    {
        using var play = Play.Level(1);
        // The man in level 1 ordered blueberry, so the juice glass stays, his order stays and no
        // customer counts as served.
        play.Do("click juciemachine", "wait 6.5", "click juciemachine", "drag glass_fill_upper(Clone) malecustomer(Clone)");
        Assert.True(play.Shows("glass_fill_upper(Clone)"));
        Assert.True(play.Shows("maleblueberry"));
        Assert.Equal(0, gameplay.servedcustomer);
    }
}
