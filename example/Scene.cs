// The engine's part, as the app's scene would hold it: the game objects with their inspector values,
// and the messages the engine sends them (Start, Update, the mouse ones) with time for the tweens.
// Blank placeholder sprites stand for the art.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TMPro;
using DG.Tweening;

/// <summary>
/// Builds the app's objects with their inspector values and drives them the way the engine would.
/// Every object goes into Objects, so Send reaches each of them.
/// </summary>
public class Scene
{
    /// <summary>
    /// Sixty frames a second, so Wait(0.5f) runs 30 frames.
    /// </summary>
    public const float FrameTime = 1 / 60f;

    public readonly List<GameObject> Objects = new List<GameObject>();
    public SpriteRenderer Bg;
    public Transform MenuWrapper, HeroesWrapper, HerWrapper, CardWrapper, ExtraWrapper, GuidesWrapper,
        ItemsWrapper, ItemScreenWrapper, CreepsWrapper, NeuWrapper, CreepDetailsWrapper;
    public Transform[] Screens;
    public FiguresEnabler HeroesEnabler, ItemsEnabler, CreepsEnabler;
    public readonly Dictionary<string, BtnNextScreen> Buttons = new Dictionary<string, BtnNextScreen>();
    public SpritesAndStuff Stuff;
    public CardVidget Card;
    public BtnNextScreen[] HeroSlots;
    public ItemsData ItemData;
    public ExtraItemBtn[] ItemButtons;
    public ItemCard ItemScreen;
    public NeutralsData Neutrals;
    public Dragger Dragger;
    public readonly Dictionary<string, ExternalLink> Links = new Dictionary<string, ExternalLink>();
    public ShowAd Ad;

    public Scene()
    {
        Make<Camera>("Main Camera").transform.localPosition = new Vector3(0, 0, -10);
        Bg = Make<SpriteRenderer>("Bg");
        MenuWrapper = Make<Transform>("Menu");
        // Screens other than the menu wait off view at x 10. OnView counts a screen only while its
        // x is near 0.
        HeroesWrapper = Make<Transform>("Heroes", null, 10);
        // The hero list starts at y 4, its top limit, so slot 0 (local y -1.5) sits at world y
        // 2.5.
        HerWrapper = Make<Transform>("HeroList", HeroesWrapper, 0, 4);
        CardWrapper = Make<Transform>("Card", null, 10);
        ExtraWrapper = Make<Transform>("Extra", null, 10);
        GuidesWrapper = Make<Transform>("Guides", null, 10);
        ItemsWrapper = Make<Transform>("Items", null, 10);
        ItemScreenWrapper = Make<Transform>("ItemScreen", null, 10);
        CreepsWrapper = Make<Transform>("Creeps", null, 10);
        NeuWrapper = Make<Transform>("CreepList", CreepsWrapper, 0, 4.2f);
        CreepDetailsWrapper = Make<Transform>("CreepDetails", null, 10);
        // OnView lists the screens in this order.
        Screens = new[] { MenuWrapper, HeroesWrapper, CardWrapper, ExtraWrapper, GuidesWrapper, ItemsWrapper,
            ItemScreenWrapper, CreepsWrapper, CreepDetailsWrapper };

        MakeUnits();
        MakeItems();
        MakeCreeps();

        // The enablers copy their colliders right away, so they have to be made after the lists.
        // The creep enabler takes the colliders of every object whose parent is the creep list.
        HeroesEnabler = MakeEnabler("HeroesEnabler", HeroSlots.Select(s => s.GetComponent<BoxCollider2D>()));
        ItemsEnabler = MakeEnabler("ItemsEnabler", ItemButtons.Select(b => b.GetComponent<BoxCollider2D>()));
        CreepsEnabler = MakeEnabler("CreepsEnabler", Objects.Where(o => o.transform.parent == NeuWrapper)
            .Select(o => o.GetComponent<BoxCollider2D>()));
        // Hero slots get the same wiring as screen buttons. Their Type "ToDetails" makes them open
        // the card.
        foreach (var slot in HeroSlots) Wire(slot, HeroesEnabler);

        MakeButton("ToCards", MenuWrapper, HeroesEnabler);
        MakeButton("ToExtra", MenuWrapper, HeroesEnabler);
        MakeButton("ToGuides", MenuWrapper, HeroesEnabler);
        MakeButton("ToItems", MenuWrapper, ItemsEnabler);
        MakeButton("ToNeutrals", MenuWrapper, CreepsEnabler);
        MakeButton("BackToMenu", HeroesWrapper, HeroesEnabler);
        MakeButton("BackToCards", CardWrapper, HeroesEnabler);
        MakeButton("FromGuidesToMenu", GuidesWrapper, HeroesEnabler);
        MakeButton("ToItemDetails", ItemsWrapper, ItemsEnabler);
        MakeButton("BackToItems", ItemScreenWrapper, ItemsEnabler);
        MakeButton("BackToNeutrals", CreepDetailsWrapper, CreepsEnabler);

        // The Discord link sits on the Extra screen, and the guide links sit on the Guides screen.
        foreach (var type in new[] { "Discord", "Advanced Tips Guide", "Pubbing Guide", "Bishop Guide" })
        {
            Links[type] = Make<ExternalLink>(type, type == "Discord" ? ExtraWrapper : GuidesWrapper);
            Links[type].Type = type;
        }

        Ad = Make<ShowAd>("RewardedAdButton", ExtraWrapper, 0, -4);
        Ad.gameId = "1234567";
        Ad.gameObject.AddComponent<BoxCollider2D>();
    }

    /// <summary>
    /// Every per-unit array is indexed by unit and has the length of Names (4). The sprite names
    /// are the race, class and unit keys, so a card's icons can be checked by name.
    /// </summary>
    void MakeUnits()
    {
        Stuff = Make<SpritesAndStuff>("SpritesAndStuff");
        Stuff.Names = new[] { "Axe", "Puck", "Lycan", "Dragon Knight" };
        int count = Stuff.Names.Length;
        Stuff.Sprites = Stuff.Names.Select(n => new Sprite(n)).ToArray();
        Stuff.Skills_pics = Stuff.Names.Select(n => new Sprite(n + " skill")).ToArray();
        Stuff.Races_pics = new[] { "Beast", "Orc", "Demon", "Human", "Dragon", "Troll", "Elemental", "Naga", "Ogre",
            "Undead", "Elf", "Goblin", "Dwarf", "Satyr" }.Select(n => new Sprite(n)).ToArray();
        Stuff.Classses_pics = new[] { "Knight", "Warrior", "Assasin", "Mage", "Shaman", "Hunter", "DemonHunter",
            "Warlock", "Druid", "Mech" }.Select(n => new Sprite(n)).ToArray();
        // The cost sets the tint of the card's name: cost 1 gives (0.9, 0.9, 1), cost 2 gives
        // (0.6, 0.6, 1) and cost 4 gives (1, 0.3, 1).
        Stuff.Cost = new[] { 1, 2, 3, 4 };
        Stuff.Rating = new[] { "B", "C", "A", "S" };
        Stuff.HPs = new[] { "700", "500", "800", "950" };
        Stuff.Damages = new[] { "50-55", "40-60", "60-80", "60-70" };
        Stuff.Armors = new[] { "5", "5", "5", "10" };
        Stuff.Speeds = new[] { "1.3", "1.6", "1.2", "1.6" };
        Stuff.MagicResist = new[] { "0%", "0%", "0%", "25%" };
        Stuff.Race = new[] { "Orc", "Elf", "Human", "Human" };
        // An empty second race makes a one-race card, with the second race icon parked at x 9999.
        Stuff.ExtraRace = new[] { "", "Dragon", "Beast", "Dragon" };
        Stuff.Class = new[] { "Warrior", "Mage", "Warrior", "Knight" };
        // These texts stay null until Start fills them. A unit whose keys match no case keeps
        // null.
        Stuff.Skill = new string[count];
        Stuff.RaceText = new string[count];
        Stuff.ExtraRaceText = new string[count];
        Stuff.ClassText = new string[count];
        Stuff.SkillText = new string[count];
        Stuff.InfoText = new string[count];
        Stuff.SkillCooldowns = new string[count];

        Card = Make<CardVidget>("CardVidget", CardWrapper);
        Card.Stuff = Stuff;
        Card.T_Armour = Make<TextMeshPro>("Armour", CardWrapper);
        Card.T_Hp = Make<TextMeshPro>("Hp", CardWrapper);
        Card.T_Name = Make<TextMeshPro>("Name", CardWrapper);
        Card.T_Damage = Make<TextMeshPro>("Damage", CardWrapper);
        Card.T_Speed = Make<TextMeshPro>("Speed", CardWrapper);
        Card.T_AbilityText = Make<TextMeshPro>("AbilityText", CardWrapper);
        Card.T_Info = Make<TextMeshPro>("Info", CardWrapper);
        Card.T_DescriptionTitle = Make<TextMeshPro>("DescriptionTitle", CardWrapper);
        Card.CD_Text = Make<TextMeshPro>("CD", CardWrapper);
        Card.T_MagicResist = Make<TextMeshPro>("MagicResist", CardWrapper);
        Card.T_Raiting = Make<TextMeshPro>("Rating", CardWrapper);
        Card.HeroPic = Make<SpriteRenderer>("HeroPic", CardWrapper, 0, 2);
        // FormVidget spaces the children of this icon row along x: 0.9 apart from -1.8 with two
        // races, and from -1.5 with one.
        var icons = Make<Transform>("Icons", CardWrapper, 0, -1);
        Card.RacePic = Make<SpriteRenderer>("RacePic", icons);
        Card.Race2Pic = Make<SpriteRenderer>("Race2Pic", icons);
        Card.ClassPic = Make<SpriteRenderer>("ClassPic", icons);
        Card.SkillPic = Make<SpriteRenderer>("SkillPic", icons);
        Card.InfoPic = Make<SpriteRenderer>("InfoPic", icons);
        Card.Arrow = Make<Transform>("Arrow", CardWrapper, 0, -1.6f);
        Card.InfoBlock = Make<Transform>("InfoBlock", CardWrapper, 0, -3);
        Card.CD_Pic = Make<Transform>("CD_Pic", Card.InfoBlock);

        HeroSlots = new BtnNextScreen[count];
        for (int i = 0; i < count; i++)
        {
            // Slots are 2 units apart going down from -1.5. At list y 4 they sit at world y 2.5,
            // 0.5, -1.5 and -3.5.
            HeroSlots[i] = Make<BtnNextScreen>(Stuff.Names[i], HerWrapper, 0, -1.5f - 2 * i);
            HeroSlots[i].Type = "ToDetails";
            HeroSlots[i].gameObject.AddComponent<SpriteRenderer>().sprite = Stuff.Sprites[i];
            HeroSlots[i].gameObject.AddComponent<BoxCollider2D>();
            HeroSlots[i].gameObject.AddComponent<SlotFader>();
        }

        Dragger = Make<Dragger>("HeroListDragger", HeroesWrapper);
        Dragger.gameObject.AddComponent<BoxCollider2D>();
        Dragger.Wrapper = HerWrapper;
        // Dragging and gliding keep the list's y between 4 and 7.
        Dragger.TopMax = 4;
        Dragger.BotMax = 7;
    }

    void MakeItems()
    {
        ItemData = Make<ItemsData>("ItemsData");
        ItemData.Names = new[] { "Blades of Attack", "Claymore", "Healing Salve" };
        ItemData.Descriptions = new[] { "+9 damage", "+21 damage", "Heals 400 HP over 10 seconds" };
        ItemData.Sprites = ItemData.Names.Select(n => new Sprite(n)).ToArray();

        ItemScreen = Make<ItemCard>("ItemCard", ItemScreenWrapper);
        ItemScreen.ItemData = ItemData;
        ItemScreen.ItemPic = Make<SpriteRenderer>("ItemPic", ItemScreenWrapper, 0, 2);
        ItemScreen.T_Name = Make<TextMeshPro>("ItemName", ItemScreenWrapper);
        ItemScreen.T_Description = Make<TextMeshPro>("ItemDescription", ItemScreenWrapper);

        ItemButtons = new ExtraItemBtn[ItemData.Names.Length];
        for (int i = 0; i < ItemButtons.Length; i++)
        {
            // The item buttons form a row at x -2, 0 and 2.
            ItemButtons[i] = Make<ExtraItemBtn>("ItemButton" + i, ItemsWrapper, -2 + 2 * i, 2);
            ItemButtons[i].ItemData = ItemData;
            ItemButtons[i].ItemScreen = ItemScreen;
            ItemButtons[i].gameObject.AddComponent<SpriteRenderer>();
            ItemButtons[i].gameObject.AddComponent<BoxCollider2D>();
        }
    }

    void MakeCreeps()
    {
        Neutrals = Make<NeutralsData>("NeutralsData");
        Neutrals.Names = new[] { "Radiant Creep", "Wolf", "Black Dragon", "Kobold" };
        Neutrals.Sprites = Neutrals.Names.Select(n => new Sprite(n)).ToArray();
        Neutrals.Descriptions = new[] { "Round 1-3", "Round 20", "Round 50", "Unused" };
        Neutrals.Descriptions2 = new[] { "", "", "", "200<br>20<br>1.0" };
        for (int i = 0; i < Neutrals.Names.Length; i++)
            Make<SpriteRenderer>(Neutrals.Names[i], NeuWrapper, 0, -1.5f - 1.5f * i).gameObject.AddComponent<BoxCollider2D>();
    }

    FiguresEnabler MakeEnabler(string name, IEnumerable<BoxCollider2D> colliders)
    {
        var enabler = Make<FiguresEnabler>(name);
        // ToArray takes a copy, so colliders made later never join this enabler.
        enabler.Colliders = colliders.ToArray();
        return enabler;
    }

    void MakeButton(string type, Transform screen, FiguresEnabler enabler)
    {
        Buttons[type] = Make<BtnNextScreen>(type, screen, 0, -4);
        Buttons[type].Type = type;
        Wire(Buttons[type], enabler);
    }

    void Wire(BtnNextScreen button, FiguresEnabler enabler)
    {
        button.MenuWrapper = MenuWrapper;
        button.HeroesWrapper = HeroesWrapper;
        button.HerWrapper = HerWrapper;
        button.CardWrapper = CardWrapper;
        button.ExtraWrapper = ExtraWrapper;
        button.GuidesWrapper = GuidesWrapper;
        button.ItemsWrapper = ItemsWrapper;
        button.ItemScreenWrapper = ItemScreenWrapper;
        button.CreepsWrapper = CreepsWrapper;
        button.NeuWrapper = NeuWrapper;
        button.CreepDetailsWrapper = CreepDetailsWrapper;
        button.Bg = Bg;
        button.Enabler = enabler;
    }

    /// <summary>
    /// Every new object goes into Objects so that Send reaches it. The parent is set before
    /// localPosition, so x and y count from the parent. An existing component, such as the
    /// Transform every object has, is returned instead of a second one being added.
    /// </summary>
    T Make<T>(string name, Transform parent = null, float x = 0, float y = 0) where T : Component, new()
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        go.transform.localPosition = new Vector3(x, y, 0);
        Objects.Add(go);
        return go.GetComponent<T>() ?? go.AddComponent<T>();
    }

    /// <summary>Sends Start to every behaviour, as the engine does before the first frame.</summary>
    public void StartAll() => Send("Start");

    public void Send(string message)
    {
        // The loop runs over a copy, so objects made while a message is handled cannot change the
        // list mid-loop. Changing it mid-loop would throw.
        foreach (var go in Objects.ToArray()) go.SendMessage(message);
    }

    /// <summary>One frame: Update to every behaviour, then the tweens advance.</summary>
    public void Frame()
    {
        // Behaviours update first, then the tweens they started advance within the same frame.
        Send("Update");
        DOTween.Advance(FrameTime);
    }

    public void Wait(float seconds)
    {
        // Rounding keeps a wait exact in frames. 0.3 s gives 18 frames, and 0.05 s gives 3. A wait
        // of 0 or less runs no frame.
        for (int i = 0; i < Math.Round(seconds / FrameTime); i++) Frame();
    }

    /// <summary>A press, one frame held, and a release on the same object.</summary>
    public void Tap(Component target)
    {
        target.gameObject.SendMessage("OnMouseDown");
        Frame();
        target.gameObject.SendMessage("OnMouseUp");
    }

    /// <summary>A press at screen y from, one frame at each screen y of moves, and a release.</summary>
    public void Drag(Component target, float from, params float[] moves)
    {
        // Only the y of the mouse matters to the list, so x stays at 540. The position is set
        // before the press so the drag starts from it.
        Input.mousePosition = new Vector3(540, from, 0);
        target.gameObject.SendMessage("OnMouseDown");
        foreach (var y in moves)
        {
            Input.mousePosition = new Vector3(540, y, 0);
            target.gameObject.SendMessage("OnMouseDrag");
            Frame();
        }
        target.gameObject.SendMessage("OnMouseUp");
    }

    /// <summary>
    /// A screen counts as on view within 0.01 of x 0. In the middle of a slide this can be empty.
    /// </summary>
    public string OnView => string.Join(", ", Screens.Where(s => Math.Abs(s.localPosition.x) < 0.01f).Select(s => s.gameObject.name));
}
