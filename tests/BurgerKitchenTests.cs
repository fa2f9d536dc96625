/*
 * The scripts that neither the menu nor a level uses, played in their own scene through the host.
 */
public class BurgerKitchenTests
{
    // Dice that always roll their lowest value, so the Cube and Sphere customers order the burger.
    sealed class LowestRoll : System.Random
    {
        /// <summary>
        /// Only Next(int, int) is overridden; NextDouble is not, so anything drawn from it still
        /// varies.
        /// </summary>
        public override int Next(int minValue, int maxValue) => minValue;
    }

    /// <summary>
    /// Each test gets a fresh Play on the burgerkitchen scene with these dice, disposed by the
    /// test's using declaration.
    /// </summary>
    static Play Kitchen() => new Play(new LowestRoll(), "burgerkitchen");

    /// <summary>
    /// GameObject.Find skips inactive objects and returns null for them, so this throws if the
    /// named object is hidden or gone.
    /// </summary>
    static UnityEngine.Vector3 Position(string name) => UnityEngine.GameObject.Find(name).transform.position;

    [Fact]
    public void TheBinsPlaceBunsPattiesAndHotDogsThatCookThenBurnAndACookedPattyGoesOnTheBun()
    {
        using var play = Kitchen();
        // Traced: the bun bin sets the first board to justbun, the patty lands at x 6 and the hot
        // dog at x 7; after 6 s the patty's tint is (1, 1, 0), clicking it then sets the board to
        // fullbun and the grill to empty, and at 10 s in all the hot dog's tint is (0, 0, 0).
        play.Do("click bunbin", "click humburger", "click hotdogbin");
        Assert.True(play.Shows("bunbottom(Clone)") && play.Shows("buntop(Clone)"));
        Assert.Equal("justbun", gameplay.cuttingboards1);
        Assert.Equal(6f, Position("burgerpatty(Clone)").x);
        Assert.Equal(7f, Position("hotdog(Clone)").x);
        play.Do("wait 6");
        Assert.Equal("burgerpatty(Clone)  sprite burgerpatty  color (1, 1, 0)", play.Line("burgerpatty(Clone)"));
        play.Do("click burgerpatty(Clone)");
        Assert.Equal("fullbun", gameplay.cuttingboards1);
        Assert.Equal("empty", gameplay.grills1);
        play.Do("wait 4");
        Assert.Equal("hotdog(Clone)  sprite hotdog  color (0, 0, 0)", play.Line("hotdog(Clone)"));
    }

    [Fact]
    public void AChosenSandwichWithItsPattyFollowsThePointer()
    {
        using var play = Kitchen();
        // The 6.1 s wait passes the 6 s the first test takes to tint the patty; one drag of the
        // bottom half then brings the top and the patty to the customer too.
        play.Do("click bunbin", "click humburger", "wait 6.1", "click burgerpatty(Clone)", "drag bunbottom(Clone) customerthree(Clone)");
        var there = Position("customerthree(Clone)");
        Assert.Equal(there, Position("bunbottom(Clone)"));
        Assert.Equal(there, Position("buntop(Clone)"));
        Assert.Equal(there, Position("burgerpatty(Clone)"));
    }

    [Fact]
    public void CustomersComeTheCubeAtOnceTheSphereAfterFiveSecondsAndTheTextsCount()
    {
        using var play = Kitchen();
        // Customers one to three and the Cube are up after 0.1 s; texts are compared whole, so the
        // missing space in "customer left7" matters.
        play.Do("wait 0.1");
        Assert.True(play.Shows("customerone(Clone)") && play.Shows("customertwo(Clone)") && play.Shows("customerthree(Clone)"));
        Assert.True(play.Shows("Cube(Clone)"));
        Assert.True(play.Shows("Cubeordertwo"));
        Assert.Equal("customerleft  text \"customer left 6\"", play.Line("customerleft"));
        Assert.Equal("custtext  text \"customer left7\"", play.Line("custtext"));
        var time = play.Line("timeleft");
        // At 5.1 s the Sphere has come, customerleft drops from 6 to 5 and timeleft has moved on.
        play.Do("wait 5");
        Assert.True(play.Shows("Sphere(Clone)"));
        Assert.Equal("customerleft  text \"customer left 5\"", play.Line("customerleft"));
        Assert.NotEqual(time, play.Line("timeleft"));

        // A seat freed after its turn (as customerdestroy frees one) waits for the next turn.
        play.Do("wait 11");
        // Setting the static field by hand frees the seat at 16.1 s; by 18.1 s the count still
        // reads 5.
        gameplay.customerone = "emptyone";
        play.Do("wait 2");
        Assert.Equal("customerleft  text \"customer left 5\"", play.Line("customerleft"));
    }

    [Theory]
    [InlineData("toffeebox", "toffeegenerator(Clone)")]
    [InlineData("candybox", "cand(Clone)")]
    public void ASweetDraggedToTheCounterIsTakenByTheWaitingCustomer(string box, string sweet)
    {
        using var play = Kitchen();
        // A hover and 0.2 s leave the sweet where it is; only the drag onto customergennew takes
        // it away.
        play.Do("click " + box, "click " + sweet, "hover customergennew", "wait 0.2");
        Assert.True(play.Shows(sweet));
        play.Do("drag " + sweet + " customergennew");
        Assert.False(play.Shows(sweet));
    }

    [Fact]
    public void TheServedCubeLeavesCoinsThatAClickCollects()
    {
        using var play = Kitchen();
        // With the toffee dragged and the bun clicked first, two hovers over customergennew and
        // 0.2 s are enough for the Cube to go and coinsimage to appear.
        play.Do("click toffeebox", "drag toffeegenerator(Clone) customergennew", "click bunbin", "click bunbottom(Clone)",
            "hover customergennew", "hover customergennew", "wait 0.2");
        Assert.False(play.Shows("Cube(Clone)"));
        Assert.True(play.Shows("coinsimage(Clone)"));
        play.Do("click coinsimage(Clone)");
        Assert.False(play.Shows("coinsimage(Clone)"));
    }

    [Fact]
    public void TheSoftyMachineFillsAConeInFiveSeconds()
    {
        using var play = Kitchen();
        play.Do("click softymachineoff");
        // Line prints Animator flags as name=value: on with the empty cone shown at once, off
        // after 5 s with the cone gone and the full one shown.
        Assert.Equal("softymachineoff  anim softanim=on", play.Line("softymachineoff"));
        Assert.True(play.Shows("softycone"));
        Assert.False(play.Shows("softyfull"));
        play.Do("wait 5");
        Assert.Equal("softymachineoff  anim softanim=off", play.Line("softymachineoff"));
        Assert.False(play.Shows("softycone"));
        Assert.True(play.Shows("softyfilling") && play.Shows("softyfull"));
    }

    [Fact]
    public void TheLevelPanelShowsFailedWhenTheTimeRunsOut()
    {
        using var play = Kitchen();
        Assert.False(play.Shows("Levelfailedpromt"));
        // Nothing is served, so once the 180 s run out the failed panel shows and the complete one
        // does not.
        play.Do("wait 180.1");
        Assert.True(play.Shows("Levelfailedpromt"));
        Assert.False(play.Shows("Levelcompletepromt"));
    }

    [Fact]
    public void TheCoconutWaterAndPauseButtonsAnswer()
    {
        using var play = Kitchen();
        // Play.Log is searched for the text the handlers write; the toffee message comes from the
        // nariyalpani click.
        play.Do("click nariyalpani", "button pausebutton pause");
        Assert.Contains("Mouse down on toffee", play.Log);
        Assert.Contains("Button pause", play.Log);
    }
}
