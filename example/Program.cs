// The example: plays the engine's part for one short session through the app's screens, printing
// after each step what a person would see then.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays one short session through the app's screens and prints, after each step, what a person
/// would see at that moment.
/// </summary>
static class Program
{
    static Scene scene;

    static void Main()
    {
        scene = new Scene();
        // Start fills the unit skill texts and cooldowns that the next lines print, so it has to
        // run before them.
        scene.StartAll();
        Step("Start");
        Console.WriteLine("  units: " + string.Join(" | ", scene.Stuff.Names.Select((n, i) =>
            $"{n}: {scene.Stuff.Skill[i]}, cooldown {scene.Stuff.SkillCooldowns[i]}")));
        Console.WriteLine("  creeps: " + string.Join(" | ", scene.Neutrals.Names.Select((n, i) => $"{n}: {scene.Neutrals.Descriptions2[i]}")));

        // Only the press is sent, with no release, so the button's held-down scale can be printed
        // before the full tap below.
        scene.Buttons["ToCards"].gameObject.SendMessage("OnMouseDown");
        Console.WriteLine($"  ToCards held, scale {scene.Buttons["ToCards"].transform.localScale.x:0.##}");
        Tap("ToCards", 1);
        Console.WriteLine($"  list y {scene.HerWrapper.position.y:0.##}, Axe slot alpha {Alpha(0):0.##}, Dragon Knight slot alpha {Alpha(3):0.##}");

        // Three moves of 40 screen pixels end while the finger is still moving, so the release
        // works as a flick and the list keeps gliding during the wait.
        scene.Drag(scene.Dragger, 960, 1000, 1040, 1080);
        Console.WriteLine($"== drag up the list: list y {scene.HerWrapper.position.y:0.##}, Dragon Knight slot alpha {Alpha(3):0.##}");
        scene.Wait(0.5f);
        Console.WriteLine($"== after the flick: list y {scene.HerWrapper.position.y:0.##}, Dragon Knight slot alpha {Alpha(3):0.##}");

        // Slot 1 is Puck in the scene's unit names, the same index the card is filled from.
        scene.Tap(scene.HeroSlots[1]);
        scene.Card.FormVidget(1);
        scene.Wait(1);
        Step("Puck opened");
        Card();
        // Tab 1 shows the race, 2 the second race, 3 the class and 4 the skill, which is the only
        // tab that carries the cooldown badge.
        foreach (var slot in new[] { 1, 2, 3, 4 })
        {
            scene.Card.SwitchToAbility(slot);
            scene.Wait(0.2f);
            Console.WriteLine($"== tab {slot}");
            Card();
        }

        Tap("BackToCards", 1);
        Tap("BackToMenu", 0.3f);
        Tap("ToExtra", 0.3f);
        // Links and the ad button act on the release alone, so only OnMouseUp is sent.
        scene.Links["Discord"].gameObject.SendMessage("OnMouseUp");
        scene.Ad.gameObject.SendMessage("OnMouseUp");
        Tap("BackToMenu", 0.3f);

        // Button i gets the picture of item i before the items screen opens.
        foreach (var button in scene.ItemButtons.Select((b, i) => (b, i))) button.b.SwitchPic(button.i);
        Tap("ToItems", 0.3f);
        Console.WriteLine("  item buttons: " + string.Join(", ", scene.ItemButtons.Select(b => b.GetComponent<SpriteRenderer>().sprite)));
        scene.Tap(scene.ItemButtons[1]);
        Tap("ToItemDetails", 0.3f);
        var item = scene.ItemScreen;
        Console.WriteLine($"  item screen: {item.ItemPic.sprite}, {item.T_Name.text}: {item.T_Description.text}");
        Tap("BackToItems", 0.3f);
        Tap("ToNeutrals", 1);
    }

    /// <summary>
    /// The wait lets the screen slide finish before the state is printed. A slide takes 0.3 s, and
    /// 1 s also lets the hero list settle.
    /// </summary>
    static void Tap(string type, float wait)
    {
        scene.Tap(scene.Buttons[type]);
        scene.Wait(wait);
        Step(type);
    }

    static void Step(string name)
    {
        Console.WriteLine($"== {name}: on view {scene.OnView}; background {scene.Bg.color}; list colliders: heroes {On(scene.HeroesEnabler)}, items {On(scene.ItemsEnabler)}, creeps {On(scene.CreepsEnabler)}");
    }

    /// <summary>
    /// Prints "on" only when every collider of that list is enabled. A list with no colliders also
    /// prints "on".
    /// </summary>
    static string On(FiguresEnabler enabler) => enabler.Colliders.All(c => c.enabled) ? "on" : "off";

    static float Alpha(int slot) => scene.HeroSlots[slot].GetComponent<SpriteRenderer>().color.a;

    static void Card()
    {
        var card = scene.Card;
        Console.WriteLine($"  {card.HeroPic.sprite} {card.T_Name.text} (tint {card.T_Name.color}) hp {card.T_Hp.text} damage {card.T_Damage.text} armour {card.T_Armour.text} speed {card.T_Speed.text} magic resist {card.T_MagicResist.text} rating {card.T_Raiting.text} cooldown {card.CD_Text.text}");
        Console.WriteLine($"  icons: {card.RacePic.sprite}, {card.Race2Pic.sprite}, {card.ClassPic.sprite}, {card.SkillPic.sprite}; info line {card.T_Info.text}; arrow x {card.Arrow.position.x:0.##}; cooldown badge x {card.CD_Pic.localPosition.x}");
        Console.WriteLine($"  {card.T_DescriptionTitle.text}: {card.T_AbilityText.text}");
    }
}
