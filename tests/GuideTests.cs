using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine's stand-ins hold static state (the tweens, the mouse, the ad service): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, so each test gets a fresh Scene. Static state such as
/// Advertisement.Result still carries over.
/// </summary>
public class GuideTests
{
    readonly Scene scene = new Scene();

    /// <summary>
    /// Captures standard output, or standard error when asked, while the action runs. The old
    /// writer is put back even if the action throws.
    /// </summary>
    static string Output(Action action, bool error = false)
    {
        var writer = new StringWriter();
        var old = error ? Console.Error : Console.Out;
        if (error) Console.SetError(writer); else Console.SetOut(writer);
        try { action(); }
        finally { if (error) Console.SetError(old); else Console.SetOut(old); }
        return writer.ToString();
    }

    static float Alpha(Component slot) => slot.GetComponent<SpriteRenderer>().color.a;

    [Fact]
    public void Start_fills_unit_texts_from_race_extra_race_class_and_name()
    {
        scene.StartAll();
        var stuff = scene.Stuff;
        Assert.StartsWith("Elfs have chance to evade attacks", stuff.RaceText[1]);
        Assert.Equal("(3) All dragons start with full mana.", stuff.ExtraRaceText[1]);
        Assert.StartsWith("Lowers ALL enemies magic resistence", stuff.ClassText[1]);
        Assert.Equal("Illusory Orb", stuff.Skill[1]);
        Assert.StartsWith("Launches orb", stuff.SkillText[1]);
        Assert.StartsWith("Puck is an extremely weak unit", stuff.InfoText[1]);
        Assert.Equal("5 / 4 / 3", stuff.SkillCooldowns[1]);
        Assert.StartsWith("ALL heroes deal additional damage", stuff.ExtraRaceText[2]);
    }

    [Fact]
    public void Unit_keys_that_match_no_case_leave_their_slots_as_they_were()
    {
        var stuff = scene.Stuff;
        // The keys are changed before Start, so Start finds no case for unit 0. The slots set to
        // "kept" must come out unchanged.
        stuff.Names[0] = "Nobody";
        stuff.Race[0] = "Fish";
        stuff.Class[0] = "Baker";
        stuff.Skill[0] = stuff.RaceText[0] = stuff.ClassText[0] = stuff.ExtraRaceText[0] = "kept";
        scene.StartAll();
        Assert.All(new[] { stuff.Skill[0], stuff.RaceText[0], stuff.ClassText[0], stuff.ExtraRaceText[0] },
            text => Assert.Equal("kept", text));
        Assert.Null(stuff.SkillCooldowns[0]);
    }

    [Fact]
    public void FormVidget_shows_the_unit_on_a_two_race_card_opened_on_the_info_tab()
    {
        scene.StartAll();
        var card = scene.Card;
        card.FormVidget(1);
        Assert.Equal("Puck", card.HeroPic.sprite.name);
        Assert.Equal(new[] { "Puck", "500", "40-60", "5", "1.6", "0%", "C", "5 / 4 / 3" }, new[] { card.T_Name.text,
            card.T_Hp.text, card.T_Damage.text, card.T_Armour.text, card.T_Speed.text, card.T_MagicResist.text,
            card.T_Raiting.text, card.CD_Text.text });
        Assert.Equal(new[] { "Elf", "Dragon", "Mage", "Puck skill" }, new[] { card.RacePic.sprite.name,
            card.Race2Pic.sprite.name, card.ClassPic.sprite.name, card.SkillPic.sprite.name });
        Assert.Equal(new Color(0.6f, 0.6f, 1), card.T_Name.color);
        Assert.Equal("Elf    Dragon    Mage", card.T_Info.text);
        // Five icons 0.9 apart, centred on the class icon at 0.
        Assert.Equal(new[] { -1.8f, -0.9f, 0, 0.9f, 1.8f }, new[] { card.RacePic.transform.localPosition.x,
            card.Race2Pic.transform.localPosition.x, card.ClassPic.transform.localPosition.x,
            card.SkillPic.transform.localPosition.x, card.InfoPic.transform.localPosition.x });
        Assert.Equal("Rating: C", card.T_DescriptionTitle.text);
        Assert.Equal(card.InfoPic.transform.position.x, card.Arrow.position.x);
    }

    [Fact]
    public void One_race_cards_hide_the_second_race_and_Dragon_Knight_shows_both_races()
    {
        scene.StartAll();
        var card = scene.Card;
        card.FormVidget(1);
        card.FormVidget(0);
        // Axe has no second race: its race icon moves to -1.5 and the second one is parked at
        // 9999. Puck is opened first so the reset from a two-race card is checked.
        Assert.Equal(new[] { -1.5f, 9999 }, new[] { card.RacePic.transform.localPosition.x, card.Race2Pic.transform.localPosition.x });
        Assert.Equal("Orc    Warrior", card.T_Info.text);
        Assert.Equal(new Color(0.9f, 0.9f, 1), card.T_Name.color);
        card.FormVidget(3);
        Assert.Equal(new[] { -1.8f, -0.9f }, new[] { card.RacePic.transform.localPosition.x, card.Race2Pic.transform.localPosition.x });
        Assert.Equal("Human    Dragon    Knight", card.T_Info.text);
        Assert.Equal("Knight", card.ClassPic.sprite.name);
    }

    [Fact]
    public void Unmatched_race_class_and_cost_keep_the_previous_icons_and_tint()
    {
        scene.StartAll();
        var card = scene.Card;
        // Dragon Knight is shown first so that there are earlier icons and a tint for the
        // unmatched keys to leave in place.
        card.FormVidget(3);
        scene.Stuff.Race[0] = "Fish";
        scene.Stuff.Class[0] = "Baker";
        scene.Stuff.Cost[0] = 7;
        card.FormVidget(0);
        Assert.Equal("Human", card.RacePic.sprite.name);
        Assert.Equal("Knight", card.ClassPic.sprite.name);
        Assert.Equal(new Color(1, 0.3f, 1), card.T_Name.color);
    }

    [Fact]
    public void SwitchToAbility_moves_the_arrow_and_shows_that_tab_with_the_badge_on_the_skill_tab_only()
    {
        scene.StartAll();
        var card = scene.Card;
        card.FormVidget(2);
        card.SwitchToAbility(4);
        Assert.Equal(card.SkillPic.transform.position.x, card.Arrow.position.x);
        Assert.Equal("Transform", card.T_DescriptionTitle.text);
        Assert.StartsWith("Summons two wolfes", card.T_AbilityText.text);
        Assert.Equal(new Vector3(1.9f, 0.85f, -2), card.CD_Pic.localPosition);
        // Opening a tab makes the info block swell above scale 1 and return to 1 within 0.2 s.
        scene.Wait(0.05f);
        Assert.True(card.InfoBlock.localScale.x > 1);
        scene.Wait(0.15f);
        Assert.Equal(1, card.InfoBlock.localScale.x, 3);

        card.SwitchToAbility(2);
        Assert.Equal(card.Race2Pic.transform.position.x, card.Arrow.position.x);
        Assert.Equal("Beast", card.T_DescriptionTitle.text);
        Assert.StartsWith("ALL heroes deal additional damage", card.T_AbilityText.text);
        // Away from the skill tab, the cooldown badge is parked at x 9999.
        Assert.Equal(9999, card.CD_Pic.localPosition.x);
        card.SwitchToAbility(3);
        Assert.Equal(new[] { "Warrior", card.Stuff.ClassText[2] }, new[] { card.T_DescriptionTitle.text, card.T_AbilityText.text });
        card.SwitchToAbility(1);
        Assert.Equal(new[] { "Human", card.Stuff.RaceText[2] }, new[] { card.T_DescriptionTitle.text, card.T_AbilityText.text });
    }

    [Fact]
    public void Screen_buttons_slide_the_screens_tint_the_background_and_switch_the_list_colliders()
    {
        scene.StartAll();
        var toCards = scene.Buttons["ToCards"];
        // Pressing without releasing shrinks the button to 0.95. The tap's release puts it back to
        // 1.
        toCards.OnMouseDown();
        Assert.Equal(0.95f, toCards.transform.localScale.x);
        scene.Tap(toCards);
        Assert.Equal(1, toCards.transform.localScale.x);
        // On the tap, the hero list jumps to y 6. After one second in all it has settled back to
        // 4.
        Assert.Equal(6, scene.HerWrapper.localPosition.y);
        scene.Wait(0.1f);
        // The list's colliders stay off while the screens slide and come back on once the slide
        // ends at 0.3 s.
        Assert.False(scene.HeroesEnabler.Colliders[0].enabled);
        scene.Wait(0.2f);
        Assert.Equal("Heroes", scene.OnView);
        Assert.Equal(-10, scene.MenuWrapper.localPosition.x);
        Assert.Equal(new Color(0.4f, 0.4f, 0.4f), scene.Bg.color);
        Assert.True(scene.HeroesEnabler.Colliders[0].enabled);
        scene.Wait(0.7f);
        Assert.Equal(4, scene.HerWrapper.localPosition.y);

        scene.Tap(scene.Buttons["BackToMenu"]);
        Assert.False(scene.HeroesEnabler.Colliders[0].enabled);
        scene.Wait(0.3f);
        Assert.Equal("Menu", scene.OnView);
        Assert.Equal(10, scene.HeroesWrapper.localPosition.x);
        Assert.Equal(new Color(1, 1, 1), scene.Bg.color);
    }

    [Fact]
    public void An_unknown_button_type_only_restores_the_scale()
    {
        scene.StartAll();
        var button = scene.Buttons["ToCards"];
        button.Type = "ToNowhere";
        scene.Tap(button);
        scene.Wait(1);
        Assert.Equal(1, button.transform.localScale.x);
        Assert.Equal("Menu", scene.OnView);
        Assert.Equal(new Color(1, 1, 1), scene.Bg.color);
    }

    [Fact]
    public void SwitchPic_shows_the_item_and_a_tap_opens_it_on_the_item_screen()
    {
        scene.StartAll();
        var button = scene.ItemButtons[0];
        button.SwitchPic(2);
        Assert.Equal("Healing Salve", button.GetComponent<SpriteRenderer>().sprite.name);
        scene.Tap(button);
        Assert.Equal("Healing Salve", scene.ItemScreen.ItemPic.sprite.name);
        Assert.Equal("Healing Salve", scene.ItemScreen.T_Name.text);
        Assert.Equal("Heals 400 HP over 10 seconds", scene.ItemScreen.T_Description.text);
    }

    [Fact]
    public void NeutralsData_fills_the_stat_column_of_known_creeps_and_keeps_the_others()
    {
        scene.StartAll();
        Assert.Equal("1500<br>100<br>1.2<br><br>5<br>0%<br><br><br>50% / 0% / 0% / 0%", scene.Neutrals.Descriptions2[1]);
        Assert.Equal("200<br>20<br>1.0", scene.Neutrals.Descriptions2[3]);
    }

    [Fact]
    public void Dragging_follows_the_finger_within_the_limits_and_a_flick_glides_until_a_limit()
    {
        scene.StartAll();
        // 192 screen pixels make one world unit.
        scene.Drag(scene.Dragger, 960, 1056);
        Assert.Equal(4.5f, scene.HerWrapper.position.y, 3);
        scene.Drag(scene.Dragger, 960, 1008, 1056);
        Assert.Equal(5, scene.HerWrapper.position.y, 3);
        // Letting go while the finger is still moving makes the list glide on. Here it stops at
        // the limit of 7 within 0.5 s.
        scene.Wait(0.25f);
        Assert.InRange(scene.HerWrapper.position.y, 5.1f, 6.9f);
        scene.Wait(0.25f);
        Assert.Equal(7, scene.HerWrapper.position.y);

        // A drag of -960 pixels would take the list 5 units down and stops at 4. A drag of +1040
        // pixels would take it 5.4 up and stops at 7.
        scene.Drag(scene.Dragger, 960, 0);
        Assert.Equal(4, scene.HerWrapper.position.y);
        scene.Drag(scene.Dragger, 960, 2000);
        Assert.Equal(7, scene.HerWrapper.position.y);

        // A slow flick glides short of the limit; a tap after it moves nothing.
        scene.Drag(scene.Dragger, 960, 950, 940);
        scene.Wait(0.5f);
        var glided = scene.HerWrapper.position.y;
        Assert.InRange(glided, 6.2f, 6.6f);
        scene.Drag(scene.Dragger, 960, 960);
        scene.Wait(0.5f);
        Assert.Equal(glided, scene.HerWrapper.position.y, 3);
    }

    [Fact]
    public void A_slot_fades_with_its_distance_from_the_middle_as_the_list_moves()
    {
        scene.StartAll();
        scene.Frame();
        var axe = scene.HeroSlots[0];
        // Slot 0 sits at list y 4 plus local -1.5. Moving the list to 4.6 puts it at 3.1, where
        // its alpha drops to 0.7, while slot 3 at -2.9 stays fully opaque.
        Assert.Equal(2.5f, axe.transform.position.y);
        Assert.Equal(1, Alpha(axe));
        scene.HerWrapper.localPosition = new Vector3(0, 4.6f, 0);
        scene.Frame();
        Assert.Equal(0.7f, Alpha(axe), 3);
        Assert.Equal(1, Alpha(scene.HeroSlots[3]));
    }

    [Fact]
    public void A_link_opens_the_page_of_its_type_and_an_unknown_type_opens_nothing()
    {
        var link = scene.Links["Bishop Guide"];
        // The link writes the page it opens to standard output.
        Assert.Contains("players_guide_to_reaching_bishop_rook", Output(() => link.gameObject.SendMessage("OnMouseUp")));
        link.Type = "Elsewhere";
        Assert.Equal("", Output(() => link.gameObject.SendMessage("OnMouseUp")));
    }

    [Fact]
    public void The_ad_button_shows_a_ready_rewarded_video_and_logs_how_it_ended()
    {
        // With an empty game id, a tap shows nothing. Start runs again after each id change so the
        // new id is used.
        scene.Ad.gameId = "";
        scene.StartAll();
        Assert.Equal("", Output(() => scene.Tap(scene.Ad)));

        scene.Ad.gameId = "1234567";
        scene.StartAll();
        Assert.Equal("The ad was successfully shown.\n", Output(() => scene.Tap(scene.Ad)));
        Advertisement.Result = ShowResult.Skipped;
        Assert.Equal("The ad was skipped before reaching the end.\n", Output(() => scene.Tap(scene.Ad)));
        Advertisement.Result = ShowResult.Failed;
        // A failed ad is logged to standard error, not standard output.
        Assert.Equal("The ad failed to be shown.\n", Output(() => scene.Tap(scene.Ad), error: true));
        // The result is static, so it is set back to Finished for the tests that follow.
        Advertisement.Result = ShowResult.Finished;
    }
}
