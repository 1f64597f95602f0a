/*
 * Fills a set of parallel, Inspector-assigned string arrays with display text for a roster of
 * heroes, once when the component starts. Each index w describes one hero: Names[w], Race[w],
 * ExtraRace[w] and Class[w] are read as lookup keys, and the matching synergy, skill, cooldown and
 * advice strings are written into RaceText, ExtraRaceText, ClassText, Skill, SkillText,
 * SkillCooldowns and InfoText at that same index. Start triggers the fill, so other scripts should
 * read the text arrays only after this component's Start has run. A key that matches no branch
 * leaves its target slot as it was.
 */
using UnityEngine.UI;
using System;
using System.Security.Cryptography;
using UnityEngine;
using System.Linq;
/// <summary>
/// Holds the hero data as public fields, which Unity serializes and shows in the Inspector. Their
/// contents and lengths therefore come from the scene or prefab, not from code, and every array
/// touched in the fill loop has to be at least as long as Names.
/// </summary>
public class SpritesAndStuff : MonoBehaviour

{
    
    public Sprite[] Sprites, Races_pics, Classses_pics, Skills_pics;
    /// <summary>
    /// Hero names. Its length sets how many indices FillOtherStuff visits. Each entry is compared
    /// exactly against the literal names in the skill branches, so spaces and capitals must match,
    /// as in "Queen of Pain".
    /// </summary>
    public string[] Names;
    public int[]
    Cost;

    public string[] Rating;
    public string[] HPs;
    public string[] Damages;
    public string[] Armors;
    public string[] Speeds;
    public string[] MagicResist;
    /// <summary>
    /// These arrays are indexed in step with Names. Race, ExtraRace and Class are inputs, read as
    /// keys. RaceText, ExtraRaceText, ClassText, Skill, SkillText, SkillCooldowns and InfoText are
    /// outputs written by FillOtherStuff. If any of them is shorter than Names, the loop throws
    /// IndexOutOfRangeException at the first missing index, and every later hero is left unfilled.
    /// </summary>
    public string[] Race, ExtraRace, Class, Skill, Passive, RaceText, InfoText, SkillText, SkillCooldowns, ExtraRaceText, ClassText, Passive_Text;


    /// <summary>
    /// Unity calls Start once per instance, before that instance's first Update, so the generated
    /// text is built a single time rather than every frame.
    /// </summary>
    void Start()
    {
        // Because the fill runs in Start and not in Awake, another script that reads RaceText,
        // SkillText or the other outputs in its own Awake still sees the Inspector values, not the
        // generated text.
        FillOtherStuff();

    }

    void Update()
    {



    }

    /// <summary>
    /// Visits every index of Names and chooses text by comparing keys against string literals. The
    /// checks are separate if statements, not an else-if chain. Within one group the literals are
    /// distinct, so at most one race, one extra-race, one class and one name branch fires per
    /// index. No slot is cleared first, so when nothing matches, the earlier value (usually the one
    /// entered in the Inspector) stays.
    /// </summary>
    void FillOtherStuff()
    {
        // w runs from 0 to Names.Length - 1. With an empty Names array the body never runs and
        // nothing is written. For example, Names.Length of 3 visits 0, 1 and 2, and Race, Class,
        // RaceText and the rest are indexed at those same values.
        for (int w = 0; w < Names.Length; w++)
        {
            //Race and Race synergy
            if (Race[w] == "Beast") { RaceText[w] = "ALL heroes deal additional damage" + "<br>" + "<br>" + "(2) 15% total bonus damage " + "<br>" + "(4) 35% total bonus damage" + "<br>" + "(5) 60% total bonus damage"; }
            // Race[w] is compared with ==, which for strings is an ordinal, case-sensitive match,
            // so "demon" or "Demon " would match nothing. A null entry also matches nothing and
            // leaves RaceText[w] unchanged.
            if (Race[w] == "Demon") { RaceText[w] = "Demon deals 50% of damage as pure." + "<br>" + "<br>" + "Works ONLY if one demon on the field."; }
            // This text holds only a single three-unit threshold line, so unlike the multi-tier
            // races it has no summary line and no blank line.
            if (Race[w] == "Dragon") { RaceText[w] = "(3) All dragons start with full mana."; }
            // Two <br> tags after the summary leave a blank line before the threshold lines. Each
            // "(n)" prefix gives the number of units needed for that tier.
            if (Race[w] == "Elemental") { RaceText[w] = "Have chance to turn MELEE attacker into a stone for 4s" + "<br>" + "<br>" + "(2) + Your elemental have chance 30%" + "<br>" + "(4) + ALL your heroes have chance 30%"; }
            // The three thresholds (3, 6, 9) each list a cumulative total ("total evade chance"),
            // not an increment over the previous tier.
            if (Race[w] == "Elf") { RaceText[w] = "Elfs have chance to evade attacks" + "<br>" + "<br>" + "(3) 20% total evade chance" + "<br>" + "(6) 40% total evade chance" + "<br>" + "(9) 58% total evade chance"; }
            if (Race[w] == "Human") { RaceText[w] = "Gives all Humans ability to silence target for 4s" + "<br>" + "<br>" + "(2) 25% total chance to silence" + "<br>" + "(4) 40% total chance to silence" + "<br>" + "(6) 58% total chance to silence";}
            if (Race[w] == "Naga") { RaceText[w] = "Gives magic resistence to ALL units" + "<br>" + "<br>" + "(2) 30% total magic resistace" + "<br>" + "(4) 56% total magic resistance"; }
            // A single <br> joins these two sentences, so no blank line appears between them.
            if (Race[w] == "Satyr") { RaceText[w] = "Conceals your bench when on the bench." + "<br>" + "Conceals your field when on the field."; }
            if (Race[w] == "Ogre") { RaceText[w] = "Bonus 10% max HP"; }
            if (Race[w] == "Dwarf") { RaceText[w] = "Bonus 300 range of attack"; }
            // Flat HP amounts here, where most other races list percentages. Both tiers give
            // running totals.
            if (Race[w] == "Orc") { RaceText[w] = "Orcs have extra max HP" + "<br>" + "<br>" + "(2) 200 total bonus max HP" + "<br>" + "(4) 500 total bonus max HP"; }
            if (Race[w] == "Troll") { RaceText[w] = "Provides extra attack speed" + "<br>" + "<br>" + "(2) 30% bonus attack speed for Trolls" + "<br>" + "(4) 30% bonus attack speed for ALL your units"; }
            if (Race[w] == "Undead") { RaceText[w] = "Lowers armor to ALL enemies" + "<br>" + "<br>" + "(2) 4 total armor reduction" + "<br>" + "(4) 10 total armor reduction"; }
            // Thresholds at 3 and 6 change who receives the bonus (one random unit or all units),
            // not the size of the bonus.
            if (Race[w] == "Goblin") { RaceText[w] = "Gives bonus 15 armour and 15 HP regen" + "<br>" + "<br>" + "(3) To random unit" + "<br>" + "(6) To ALL units"; }


            // ExtraRace is a second race key per hero, handled separately from Race. Its Beast
            // text keeps the same thresholds (2, 4, 5) as the Race version but lists lower
            // figures, 10/25/45 instead of 15/35/60. A hero whose extra race is Beast therefore
            // shows smaller numbers than one whose main race is Beast.
            if (ExtraRace[w] == "Beast") { ExtraRaceText[w] = "ALL heroes deal additional damage" + "<br>" + "<br>" + "(2) 10% total bonus damage " + "<br>" + "(4) 25% total bonus damage" + "<br>" + "(5) 45% total bonus damage"; }
            // Only Beast and Dragon are handled for ExtraRace. Any other value, including one that
            // Race handles such as Elf, leaves ExtraRaceText[w] unchanged. The Dragon text is
            // identical to the Race version.
            if (ExtraRace[w] == "Dragon") { ExtraRaceText[w] = "(3) All dragons start with full mana."; }

            //Class synergy
            if (Class[w] == "Assasin") { ClassText[w] = "Gives Assasins Heroes critical strike ability" + "<br>" + "<br>" + "(3) 10% chance to 3x crit" + "<br>" + "(6) 15% chance to 4x crit" + "<br>" + "(9) 20% chance to 5x crit"; }
            // Class keys are matched exactly, like Race, so the data must use the same spellings
            // as these literals, for example "Assasin", and "DemonHunter" with no space. The (1)
            // and (2) lines here describe separate effects rather than a rising total.
            if (Class[w] == "DemonHunter") { ClassText[w] = "(1) Enemy Demons loose their power" + "<br>" + "(2) Your Demons keeps their power"; }
            // A note line comes before the thresholds, and the tiers describe level upgrades
            // rather than a numeric bonus.
            if (Class[w] == "Druid") { ClassText[w] = "Note. You need different druids to make it work." + "<br>" + "<br>" + "(2) Two similar Tier_1 heroes upgrades to Tier_2" + "<br>" + "(4) Two similar Tier_2 heroes upgrades Tier_3"; }
            if (Class[w] == "Hunter") { ClassText[w] = "Gives your Hunters bonus damage and chance to pierce through evasion" + "<br>" + "<br>" + "(3) 30 bonus damage, 30% chance" + "<br>" + "(6) 70 total bonus damage, 58% total chance"; }
            // The percentages at 4 and 6 are cumulative totals ("total chance"), matching the
            // style of the race texts.
            if (Class[w] == "Knight") { ClassText[w] = "Gives physical (30 armor) and magic (75%) shileds." + "<br>" + "<br>" + "(2) 25% chance on being hit" + "<br>" + "(4) 51% total chance on being hit" + "<br>" + "(6) 69% total chance on being hit"; }
            if (Class[w] == "Mage") { ClassText[w] = "Lowers ALL enemies magic resistence" + "<br>" + "<br>" + "(3) minus 40% total magic resist" + "<br>" + "(6) minus 64% total magic resist";  }
            if (Class[w] == "Mech") { ClassText[w] = "Gives passive HP regeneration to your Mechs" + "<br>" + "<br>" + "(3) 15 hp/s total bonus" + "<br>" + "(6) 40 hp/s total bonus";}
            // A single threshold with no summary line, so no <br> tags are needed.
            if (Class[w] == "Shaman") { ClassText[w] = "(2) You will auto-hex Enemy unit in the start of each match"; }
            if (Class[w] == "Warlock") { ClassText[w] = "Gives lifesteal for ALL your units" + "<br>" + "<br>" + "(3) 20% total lifesteal" + "<br>" + "(6) 50% total lifesteal"; }
            // Three thresholds (3, 6, 9), each giving the running total of armor.
            if (Class[w] == "Warrior") { ClassText[w] = "Gives extra armor to your Warriors" + "<br>" + "<br>" + "(3) 7 total bonus armor" + "<br>" + "(6) 15 total bonus armor" + "<br>" + "(9) 24 total bonus armor"; }



            //Skills
            if (Names[w] == "Axe") { Skill[w] = "Berserker's Call"; SkillText[w] = "Axe tauns enemies nearby and get extra armor" + "<br>" + "<br>" + "5 / 10 / 15 bonus armor" + "<br>" + "2 / 3 / 4 taunt duration"; 
            // Each hero branch spans two source lines inside one block. The first line sets Skill
            // and SkillText, and this second line sets InfoText and SkillCooldowns, so all four
            // outputs for a hero are written together when Names[w] matches. For example, Names[w]
            // == "Axe" gives Skill[w] = "Berserker's Call" and SkillCooldowns[w] = "10".
            InfoText[w] = "Fairly strong early game unit, but its ability and orc synergy are simply not useful in the mid to late game. It’s fine with some easy synergies in the early game (jugg and BM mostly), but it’s usually right to get rid of axe when the time seems right."; SkillCooldowns[w] = "10"; }
            // Names are matched exactly as written, spaces included. A two-word name needs the
            // same single space in the Names data.
            if (Names[w] == "Enchantress") { Skill[w] = "Nature's Attendants"; SkillText[w] = "Healing over time for Enchantress and allies. Lasts 11 seconds" + "<br>" + "<br>" + "75 / 125 / 175 HP per second";
            InfoText[w] = "Its heal ability is very strong early game, especially with the goblin/mech synergy, and it’s a pretty easy 2* to obtain. However, don’t overrate this unit in the mid to late game, even a 3* enchantress is pretty weak, as it has poor stats and a heal ability that does not scale well as the game progresses."; SkillCooldowns[w] = "15"; }
            // This SkillText carries two rows of three values, one row for allies and one for the
            // caster. Each slash-separated triple gives one value per level.
            if (Names[w] == "Ogre Mage") { Skill[w] = "Bloodlust"; SkillText[w] = "Gives bonus attack speed for himself or allie for 30s" + "<br>" + "<br>" + "30% / 40% / 50% for allies" + "<br>" + "30% / 50% / 70% for himself";
            InfoText[w] = "Not a very popular opener, but an early 2* ogre magi can carry your early game pretty hard. It’s currently held back due to the relative weakness/volatility of mage compositions and the fact that “ogre” isn’t a real tribal."; SkillCooldowns[w] = "5"; }
            // Slash-separated triples in SkillText give one value per upgrade level, in order.
            // Here 300%, 350% and 400% are the crit values for the first, second and third level.
            if (Names[w] == "Tusk") { Skill[w] = "Walrus Punch!"; SkillText[w] = "Critical hit" + "<br>" + "<br>" + "300% / 350% / 400% crit";
            InfoText[w] = "Solid part of a warrior composition, has beast synergy, and walrus punch is very strong early game, though drops off in usefulness as the game progresses."; SkillCooldowns[w] = "7"; }
            // SkillCooldowns is set to an empty string here instead of a number. The same is done
            // for Antimage, Crystal Maiden, Luna, Phantom Assasin and Troll; every other name gets
            // a numeric string.
            if (Names[w] == "Drow Ranger") { Skill[w] = "Marksmaship"; SkillText[w] = "Increases speed and damage of Drow Ranger" + "<br>" + "<br>" + "20% / 30% / 40% increase";
            InfoText[w] = "As far as DPS units go, drow is scratching the bottom of the barrel. However, it can be useful even in the late game with abbadon, lich, or necrophos for the much underrated undead synergy. Very easy to 2* or even 3* due to its unpopularity."; SkillCooldowns[w] = ""; }
            if (Names[w] == "Bounty Hunter") { Skill[w] = "Shuriken Toss"; SkillText[w] = "Throws shuriken and deal damage" + "<br>" + "<br>" + "300 / 500 / 700 damage";
            InfoText[w] = "Simply the best DPS/HP with a goblin tag to boot. BH + 2 goblin/mechs can carry pretty much any early game. It’s good to dump your early items on BH since he’s likely to be sold at some point in the midgame, and his ability is both magic and has a short CD."; SkillCooldowns[w] = "5"; }
            if (Names[w] == "Clockwerk") { Skill[w] = "Battery Assault"; SkillText[w] = "Lots of shots deals damage and ministuns" + "<br>" + "<br>" + "50 / 75 / 100 damage" + "<br>" + "0.7s interval" + "<br>" + "5s duration";
            // SkillCooldowns holds either one number, such as "10", or a slash-separated triple,
            // such as "12 / 10 / 8", with one value per level. It stays a string, so anything that
            // needs a number from it must parse it and handle both forms as well as the empty
            // case.
            InfoText[w] = "Goblin/mech is the strongest early game composition, clockwerk has decent stats, enough said."; SkillCooldowns[w] = "12 / 10 / 8"; }
            if (Names[w] == "Shadow Shaman") { Skill[w] = "Hex"; SkillText[w] = "Transforms unit into sheep" + "<br>" + "<br>" + "4s / 6s / 8s  duration";
            InfoText[w] = "Super weak early game unit, but combines well late game with disruptor, especially in a 4-troll strat."; SkillCooldowns[w] = "10"; }
            // The extra damage is applied per hit on oiled units, so the triple scales the bonus
            // rather than a single burst.
            if (Names[w] == "Batrider") { Skill[w] = "Sticky Napalm"; SkillText[w] = "Covers area with oil, oiled units get extra damage from Batrider" + "<br>" + "<br>" + "50 / 75 / 100 Extra damage";
            InfoText[w] = "It’s a vital part of the super-strong troll synergy, but is a relatively weak early game unit with poor damage/stats. Knight tag is surprisingly useful early on with CK/luna/omni/abbadon. Like tinker, generally a frontline unit since you just want it to get its ability off then die."; SkillCooldowns[w] = "3"; }
            // Three rockets each deal the listed damage. At the first level that is 3 × 200 = 600
            // if all three hit.
            if (Names[w] == "Tinker") { Skill[w] = "Heat seeking missiles"; SkillText[w] = "Launches 3 rockets to random enemies" + "<br>" + "<br>" + "200 / 300 / 400 damage each";
            InfoText[w] = "Worse than clockwerk, but it’s a goblin+mech. Generally a frontline unit since you want it to take damage and get its ability off and then die rather than hang in back doing weak damage."; SkillCooldowns[w] = "8 / 6 / 4"; }
            if (Names[w] == "Antimage") { Skill[w] = "Mana Break"; SkillText[w] = "Each attack burns mana of the target and deals 50% damage of mana burned" + "<br>" + "<br>" + "30 / 60 / 90 mana per attack";
            InfoText[w] = "It combines well in a demon strat with TB, though that’s a very weak early game strategy so I don’t recommend “going” for it until it’s clearly viable. Weak in almost every opening since it has no good early game synergies, I don’t recommend opening AM unless it seems easy to 2*."; SkillCooldowns[w] = ""; }
            // Two triples, damage and stun duration, each indexed by level, so the second entry of
            // both (200 damage, 2s) belongs to the same level.
            if (Names[w] == "Tiny") { Skill[w] = "Toss"; SkillText[w] = "Throws unit to the farest grid and stun" + "<br>" + "<br>" + "100 / 200 / 300 damage" + "<br>" + "1.5s / 2s / 2.5s stun";
            InfoText[w] = "The worst unit in the game — bad stats and an ability that is sometimes actually a negative. Still, a 2* tiny is decent in an early warrior comp. Just get rid of it when you can."; SkillCooldowns[w] = "10 / 8 / 6"; }
            if (Names[w] == "Crystal Maiden") { Skill[w] = "Arcane Aura"; SkillText[w] = "Allies' mana regeneration increased" + "<br>" + "<br>" + "8 / 14 / 20 mana regen";
            InfoText[w] = "CM is weak until the endgame when you have a lot of spellcasters and want to win the crowd control “race” by getting your tides/kunkkas/etc off before theirs. You’re going to lose a lot of fights trying to make CM work in your midgame mage composition — it is purely an end game support unit, and even then is not strong."; SkillCooldowns[w] = ""; }
            // Two axes each deal the listed damage. At the third level that is 2 × 140 = 280 per
            // target hit by both.
            if (Names[w] == "Beast Master") { Skill[w] = "Wild Axes"; SkillText[w] = "Throws two axes dealing damage twice" + "<br>" + "<br>" + "60 / 100 / 140 damage per axe";
            InfoText[w] = "The best $2 unit on a stats/damage basis and an absolute early game monster, though its lack of useful tribals means you’re probably going to sell him sometime in the mid to late game. It’s worth noting that Timbersaw and Beastmaster are far better than every other $2 unit, and should be highly prioritized in the early game."; SkillCooldowns[w] = "7"; }
            // A <br> wraps the first sentence onto a second line before the blank line and the
            // damage triple.
            if (Names[w] == "Juggernaut") { Skill[w] = "Blade Fury"; SkillText[w] = "Causes bladestorm dealing damage around Jugg" + "<br>" + "and making him spell immune. Lasts 5s" + "<br>" + "<br>" + "50 / 100 / 150 damage per second";
            InfoText[w] = "Super strong early game with useful tribals, personally I like jugg more than the tier list suggests. Scales reasonably into the late game and generally isn’t too difficult to 3*."; SkillCooldowns[w] = "12"; }
            if (Names[w] == "Timber") { Skill[w] = "Whirling Death"; SkillText[w] = "Pure damage around Timber" + "<br>" + "<br>" + "150 / 200 / 250 damage";
            InfoText[w] = "Great unit with goblin and mech tribals to boot, timbersaw/clockwerk/tinker is the strongest early game strategy. Timbersaw’s usefulness, unlike the other two, is reasonable even in the mid to late game."; SkillCooldowns[w] = "6 / 5 / 4"; }
            if (Names[w] == "Queen of Pain") { Skill[w] = "Scream of pain"; SkillText[w] = "Deals damage in 425 range area" + "<br>" + "<br>" + "200 / 300 / 400 damage";
            InfoText[w] = "QoP is not strong enough to be run in most teams, especially since there are better demons to run, but can be decent in a TB/AM demon strat and is somewhat of an average assassin, so is often used in 3 or 6 assassin teams. Not much to say, it jumps and then kills things pretty quickly, which is what you want in an assassin."; SkillCooldowns[w] = "6"; }
            if (Names[w] == "Puck") { Skill[w] = "Illusory Orb"; SkillText[w] = "Launches orb that deals damage on 800 range of flight" + "<br>" + "<br>" + "150 / 200 / 250 damage";
            InfoText[w] = "Puck is an extremely weak unit itself, but it is part of the dreaded DK/Viper/Puck dragon tribal. It’s okay in a mage composition, and I’ve never really seen it be used much for elf synergy. I’d say about 85% of the time puck’s main purpose is to enable the dragon combo."; SkillCooldowns[w] = "5 / 4 / 3"; }
            // Damage per bounce and bounce count both scale by level. At the first level, 3
            // bounces of 50 make 150 in total.
            if (Names[w] == "Witch Doctor") { Skill[w] = "Paralyzing Cask"; SkillText[w] = "Launches a cask that bounce between enemies dealing damage and 1s stun" + "<br>" + "<br>" + "50 / 75 / 100 damage each bounce" + "<br>" + "3 / 5 / 7 bounces total";
            InfoText[w] = "Fairly weak unit, but late game it’s a reasonable option for the 3-warlock synergy and of course is part of the strong 4-troll synergy. No reason to run this unit without its synergies."; SkillCooldowns[w] = "10"; }
            if (Names[w] == "Slardar") { Skill[w] = "Corrosive Haze"; SkillText[w] = "Reduses enemie's armor for 20 seconds" + "<br>" + "<br>" + "15 / 30 / 45 armor reduction";
            InfoText[w] = "Huge damage, and its ability is both more useful than you might think and has a very short CD. Good target for mana regen items. Very welcome in any early game warrior composition, and its naga tribal can be useful."; SkillCooldowns[w] = "3"; }
            // Hyphens mark a random range within one level, and slashes still separate levels.
            // "50-200 / 100-300 / 150-400" means 50 to 200 at the first level.
            if (Names[w] == "Chaos Knight") { Skill[w] = "Chaos Bolt"; SkillText[w] = "Throught bold dealing random damage and stun" + "<br>" + "<br>" + "50-200 / 100-300 / 150-400 Damage" + "<br>" + "Stun 1-2s / 1-3s / 1-4s";
            InfoText[w] = "Strong early game since it’s likely to be your only demon at the time, but usually sold off in the midgame in favor of a more powerful demon like SF or doom."; SkillCooldowns[w] = "5"; }
            if (Names[w] == "Treant Protector") { Skill[w] = "Leech Seed"; SkillText[w] = "Causeing enemie get damage and heal all friendly units in 400 range area. Pulses 7 times" + "<br>" + "<br>" + "30 / 45 / 60 damage/heal per pulse";
            InfoText[w] = "Really strong tank, but unless you can get the full druid tribal, treant (as well as enchantress/furion) is just not that good. I find its high placement on the tier list a little misleading for this reason."; SkillCooldowns[w] = "7"; }
            // Each bounce deals 30% less than the previous one, so 100 damage becomes 70, then 49.
            if (Names[w] == "Luna") { Skill[w] = "Moon Glaives"; SkillText[w] = "Attacks bounces in 500 range" + "<br>" + "<br>" + "3 / 5 / 7 bounces" + "<br>" + "30% less damage per bounce";
            InfoText[w] = "When I think of an average unit, I think of luna. Early game luna’s passive ability is questionable since it procs your opponents’ mana regen without really damaging them. Reasonably useful elf and knight synergies, luna is a good early target for +dmg items, especially since luna will usually be sold off in the midgame."; SkillCooldowns[w] = ""; }
            // This SkillText has no <br> and no triple; it is a single sentence for every level.
            if (Names[w] == "Furion") { Skill[w] = "Natur's Call"; SkillText[w] = "Summons a treant";
            InfoText[w] = "The value of furion is pretty binary — it’s either broken with all 4 druids, or nearly useless on its own. Decent early game tank, but its usefulness drops off a lot even in the midgame unless it’s 3*. Furion is useless in the late game."; SkillCooldowns[w] = "7"; }
            if (Names[w] == "Morphling") { Skill[w] = "Waveform"; SkillText[w] = "Morphlinf surges forward dealing damage on his path" + "<br>" + "<br>" + "150 / 250 / 350 damage";
            InfoText[w] = "Bad elemental tribal, weak ability, weak stats/damage. I think morphling is pretty overrated despite being rated so lowly. Not quite tiny tier, but I don’t see it being useful in general unless you’re desperate for a 6th assassin."; SkillCooldowns[w] = "10 / 8 / 6"; }
            // The 60-second cooldown is shared with Terrorblade, Dragon Knight and Lone Druid, the
            // highest value in this list.
            if (Names[w] == "Lycan") { Skill[w] = "Transform"; SkillText[w] = "Summons two wolfes and gain bonus max HP" + "<br>" + "<br>" + "20% / 30% / 40% max HP";
            InfoText[w] = "Lycan has very strong tribals and a great early to midgame ability. Like other units that summon more units, lycan punishes your opponent hard for losing by dealing extra damage via summons. Lycan is part of a group of units whose 2* version is much stronger than its 1* version, since a 2* lycan is basically guaranteed to get its ability off, and a lycan that can transform is strong in any midgame army."; SkillCooldowns[w] = "60"; }
            if (Names[w] == "Venomancer") { Skill[w] = "Plague Ward"; SkillText[w] = "Summons ranged ward that have decent damage";
            InfoText[w] = "A unit that’s more useful for its tribals (beast/warlock) than its actual abilities, venomancer can punish opponents for losing by summoning 1 or 2 units that do decent damage.. Definitely underwhelming if you’re not taking advantage of its tribals, but it’s okay."; SkillCooldowns[w] = "5"; }
            if (Names[w] == "Omniknight") { Skill[w] = "Purification"; SkillText[w] = "Heals friendly unit, and deals pure damage in 260 range area" + "<br>" + "<br>" + "200 / 300 / 400 heal/damage";
            InfoText[w] = "Really strong early game, but as I’ve mentioned elsewhere, healing does not scale well into the endgame, making omniknight’s late game utility questionable. A 2* omni is a strong tank as part of a 2 or 4 knight lineup in the midgame, but I will usually sell it late."; SkillCooldowns[w] = "10"; }
            // Two triples give maximum damage and range per level. The first sentence notes that
            // damage varies with distance.
            if (Names[w] == "Razor") { Skill[w] = "Plasma Field"; SkillText[w] = "Deals huge AOE damage twice depending on distance. From 10 damage up-close" + "<br>" + "<br>" + "100 / 175 / 200 damage max" + "<br>" + "400 / 450 / 500 range";
            InfoText[w] = "I think razor at 1* is a bit overrated, as its tribals are on the weak side and it just doesn’t do enough, but a 2* razor is a very strong DPS nuke that benefits almost any mid-late army. I usually buy razor when offered just to see if I get lucky and can collect 3. If you’re going for mage, you’re going to want 2x 2* razor eventually."; SkillCooldowns[w] = "10"; }
            if (Names[w] == "Windranger") { Skill[w] = "Powershot"; SkillText[w] = "Powerful lined shot that deals 20% less damage after hit" + "<br>" + "<br>" + "400 / 600 / 800 damage";
            InfoText[w] = "I haven’t had much success getting this unit to work. It’s a pure DPS, but doesn’t have the same punch as other options, making it too situational for my taste, though it’s quite reasonable as part of an upgraded druid team."; SkillCooldowns[w] = "10"; }
            if (Names[w] == "Phantom Assasin") { Skill[w] = "Coup De Grace"; SkillText[w] = "Provides 10% chance to critical hit" + "<br>" + "<br>" + "300% / 450% / 600% critical damage";
            InfoText[w] = "Boring unit, its power level is a little underwhelming but nothing offensive. Usually part of an assassin team, as TA and PA are both elves and most assassins are underwhelming standalone units."; SkillCooldowns[w] = ""; }
            if (Names[w] == "Abaddon") { Skill[w] = "Aphotic Shield"; SkillText[w] = "Gives shield that absorbes damage and then burst dealing damage back" + "<br>" + "<br>" + "100 / 150 / 200 damage" + "<br>" + "400 range of burst";
            InfoText[w] = "It’s a tank, it has knight and undead synergy, and you should probably get rid of it in the mid/late game unless you have 4 knights or want the undead bonus since its ability is pretty weak."; SkillCooldowns[w] = "12"; }
            // Four lines give minimum and maximum damage and stun, each as a per-level triple. The
            // text says the effect depends on distance, so a reader sees the range ends, not one
            // value.
            if (Names[w] == "Mirana") { Skill[w] = "Sacred Arrow"; SkillText[w] = "Launches power arrow stunning and dealing damage depending on distance" + "<br>" + "<br>" + "50 / 75 / 100 damage Min" + "<br>" + "500 / 750 / 1000 damage Max" + "<br>" + "1 / 1.5 / 2 seconds stun Min" + "<br>" + "5 / 7.7 / 10 seconds stun Max";
            InfoText[w] = "TBD"; SkillCooldowns[w] = "10 / 8 / 6"; }
            if (Names[w] == "Riki") { Skill[w] = "Smoke Screen"; SkillText[w] = "Creates AOE silence and miss" + "<br>" + "<br>" + "3 / 4 / 5 duration" + "<br>" + "30% / 40% / 50% miss chance";
            InfoText[w] = "TBD"; SkillCooldowns[w] = "15"; }
            // Two lines: a spirit-count triple, and a single life-drain percentage that is the
            // same at every level.
            if (Names[w] == "Death Prophet") { Skill[w] = "Exorcism"; SkillText[w] = "Creates spirits that damages and draining life" + "<br>" + "<br>" + "10 / 15 / 20 spirits" + "<br>" + "25% life drain";
            InfoText[w] = "TBD"; SkillCooldowns[w] = "25 / 15 / 10"; }
            if (Names[w] == "Sand King") { Skill[w] = "Borrow Strike"; SkillText[w] = "SK burrows and dashes forward, dealing damage and 2s stun" + "<br>" + "<br>" + "150 / 250 / 350 damage";
            InfoText[w] = "It’s the worst assassin, but sometimes you need 6 assassins. There is no reason to buy this unit unless you’re going for that."; SkillCooldowns[w] = "10 / 8 / 6"; }
            // The disarm duration is a fixed 5s, while only the damage scales by level.
            if (Names[w] == "Slark") { Skill[w] = "Pounce"; SkillText[w] = "Disarm for 5s" + "<br>" + "<br>" + "200 / 300 / 400 damage";
            InfoText[w] = "TBD"; SkillCooldowns[w] = "8 / 6 / 4"; }
            if (Names[w] == "Sniper") { Skill[w] = "Assasinate"; SkillText[w] = "After 1 second aim shoots and damages single target" + "<br>" + "<br>" + "400 / 600 / 800 damage";
            InfoText[w] = "Like windranger, I just haven’t been able to get this to work, and it has poor tribals. Single-target DPS looks good in the midgame but loses a lot of value in the endgame, making sniper a bad unit."; SkillCooldowns[w] = "10"; }
            // Damage per second and slow both scale by level, over a fixed 5s duration.
            if (Names[w] == "Viper") { Skill[w] = "Viper Strike"; SkillText[w] = "Viper poison enemie dealing damage over time and slowing it for 5s" + "<br>" + "<br>" + "150 / 250 / 350 damage per second" + "<br>" + "40% / 60% / 80% slow";
            InfoText[w] = "Like puck, this unit basically exists mostly to enable the DK/Viper/Puck dragon combo. Outside of this use viper is pretty underwhelming as an assassin."; SkillCooldowns[w] = "10 / 7 / 4"; }

            // The damage triple here is per level, like the other AOE skills.
            if (Names[w] == "Shadow Fiend") { Skill[w] = "Requiem of Souls"; SkillText[w] = "Deals huge AOE damage" + "<br>" + "<br>" + "100 / 150 / 200 damage";
            InfoText[w] = "The DPS king, most compositions can just throw SF in and call it a day. Any tanky core can benefit from putting an SF in back to dish out damage, and given that the strongest openers are all relatively tanky, SF is both very strong and very flexible in the mid to late game."; SkillCooldowns[w] = "20"; }
            if (Names[w] == "Lina") { Skill[w] = "Laguna Blade"; SkillText[w] = "Deals massive damage to single unit" + "<br>" + "<br>" + "500 / 750 / 1000 damage";
            InfoText[w] = "IMO the biggest bottleneck holding mages back is their weak midgame units, and lina is very guilty of that. A very easy 2* since nobody ever buys lina, but its ability is single-target damage, which as mentioned above is simply not that good in the late game."; SkillCooldowns[w] = "10 / 8 / 6"; }
            // Three lines follow the blank line: two per-level triples and one fixed attack-range
            // value.
            if (Names[w] == "Terrorblade") { Skill[w] = "Metamorphosis"; SkillText[w] = "Transforms into ranged demon with bonus speed. ALso swap Hp with friendly unit." + "<br>" + "<br>" + "50 / 100 / 200 bonus damage" + "<br>" + "50 / 75 / 100 bonus attack speed" + "<br>" + "600 bonus attack range";
            InfoText[w] = "No other unit has as large a difference between its 1* and 2* forms, as a 1* terrorblade is almost always useless (it just dies either before it transforms or shortly afterwards) and a 2* terrorblade is usually a DPS carry worth building around. TB is a bait most of the time, but in the right composition (tanky without enough DPS) it can be amazing. And TB can be strong by itself, without AM."; SkillCooldowns[w] = "60"; }
            // A 20s duration at 60 damage per second is 1200 in total at the first level.
            if (Names[w] == "Doom") { Skill[w] = "Doom"; SkillText[w] = "Inflicts curse that silence target and deals damage over time. Lasts 20s" + "<br>" + "<br>" + "60 / 90 / 120 damage per second";
            InfoText[w] = "A vital part of any warrior team, doom is an excellent standalone unit as well. It’s both overstatted and has an extremely powerful ability, making it one of the best frontliners in the game. Doom’s ability is so strong that you should not feel like you need to choose between doom and a different demon, just run both if it seems reasonable."; SkillCooldowns[w] = "10"; }

            // The stun and damage triples are listed in that order, both indexed by level.
            if (Names[w] == "Kunkka") { Skill[w] = "Ghost Ship"; SkillText[w] = "Summons ship that AOE stuns enemies and dealing damge" + "<br>" + "<br>" + "1.4s / 1.7s / 2s stun" + "<br>" + "150 / 250 / 350 damage";
            InfoText[w] = "Probably the overall best unit in the game, kunkka is one of those units that almost every army wants to just throw in. It has great stats and tribals, but more importantly, has the ability to crowd control, which is the key to winning late game engagements. You need a very good reason not to buy kunkka when it’s offered."; SkillCooldowns[w] = "10"; }
            // "Troll" is matched here against Names, separately from the "Troll" key matched
            // against Race. A hero whose Names[w] and Race[w] are both "Troll" gets both the race
            // text and this skill text.
            if (Names[w] == "Troll") { Skill[w] = "Fervor"; SkillText[w] = "When attacking same target Troll gains stacks of bonus speed" + "<br>" + "<br>" + "15 / 20 / 25 bonus attack speed per stack" + "<br>" + "6 / 9 / 12 max stacks";
            InfoText[w] = "The most important piece in a warrior lineup, troll warlord is an absolutely incredible DPS that has excellent tribals on top of it, and is the main reason 4troll + warrior is so strong, but even the 2 troll synergy is often worth it with warlord. Even without any particular synergy, troll warlord is the destroyer of creeps and is amazing in any army with enough frontliners."; SkillCooldowns[w] = ""; }
            // Damage is per second of channeling, capped at 3s, so the first level deals at most 3
            // × 100 = 300.
            if (Names[w] == "Keeper of the Light") { Skill[w] = "Illuminate"; SkillText[w] = "Channels spell that deals AOE damage. Max 3s" + "<br>" + "<br>" + "100 / 150 / 200 damage per second channeling";
            InfoText[w] = "Compared to the other 4* units I just wrote about, lightkeeper is pretty garbage. Its 1* version is quite weak, and even its 2* version can be a bit inconsistent, but if you’re going for the mage tribal you’re going to go lightkeeper, which usually is quite easy to level up due to its unpopularity. Usually place him in a corner for maximum AOE and protection."; SkillCooldowns[w] = "10/ 8 / 6"; }
            // Two triples, damage and heal, with different scaling; the heal rises faster, 100 to
            // 250.
            if (Names[w] == "Necrophos") { Skill[w] = "Death Pulse"; SkillText[w] = "Create a wave of healing/damage" + "<br>" + "<br>" + "100 / 150 / 200 damage" + "<br>" + "100 / 175 / 250 heal";
            InfoText[w] = "Another late game warlock, but its ability is underwhelming to me. Probably not worth it as a standalone unit, but a necrophos is a solid choice for the late game warlock tribal of SF + alchemist/necrophos/enigma."; SkillCooldowns[w] = "5"; }
            // Instance count and bonus damage both scale by level over a fixed 6s duration.
            if (Names[w] == "Templar Assasin") { Skill[w] = "Refraction"; SkillText[w] = "Gets instances of bonus damage and damage blocks for 6s" + "<br>" + "<br>" + "4 / 6 / 8 instances" + "<br>" + "40 / 60 / 80 bonus damage";
            InfoText[w] = "It’s amazing that this is so far down this category since TA is an absolute monster and the backbone of any assassin team, though it’s strong on its own as well. Its ability to stay alive makes it a great item hog. I often try to get a 2* TA even if it seems to make no sense since it’s useful against certain compositions and is a solid unit to mix in if you’ve got nothing better going on."; SkillCooldowns[w] = "6"; }
            if (Names[w] == "Alchemist") { Skill[w] = "Chemical Rage"; SkillText[w] = "TBD";
            InfoText[w] = "Useful as an endgame warlock (3-of SF/necrophos/alchemist/enigma) and occasionally as a goblin, alchemist is just a very solid unit as long as you’re getting some tribal value out of it."; SkillCooldowns[w] = "10"; }

            // Only a single <br> follows the summary here, so there is no blank line, unlike most
            // entries. Medusa and Lich are written the same way.
            if (Names[w] == "Disruptor") { Skill[w] = "Static Storm"; SkillText[w] = "Storm damages and silince enemies." + "<br>" + "400 / 500 / 600 radius" + "<br>" + "8 / 12 / 16 pulses" + "<br>" + "100 / 150 / 200 max damage per second" + "<br>" + "2 / 3 / 4 seconds duration";
            InfoText[w] = "One of the strongest frontliners, disruptor is a natural fit with 4troll lineups since you also get the shaman tag. Your goal with disruptor is to get it to 2*, sit it in the very front of your army, and watch it silence half your opponent’s team. A great and underrated unit IMO."; SkillCooldowns[w] = "15 / 12 / 9"; }
            // Five lines in total. The bonus-damage line is fixed, and the range, duration and
            // stone-form lines are per-level triples.
            if (Names[w] == "Medusa") { Skill[w] = "Stone Gaze"; SkillText[w] = "Turn enemies into stone after delay." + "<br>" + "Stoned enemies get 20% bonus damage" + "<br>" + "600 / 800 / 1000 range" + "<br>" + "4s / 5s / 6s duration" + "<br>" + "2s / 3s /4s stone form";
            InfoText[w] = "Reasonable unit that combines well with tidehunter in the endgame if you need magic resistance, but that’s about it. Its CC ability is much weaker than other alternatives, so I find medusa quite weak unless you can get her as a 2*."; SkillCooldowns[w] = "20"; }
            // The Tier1 to Tier3 lines describe what each level adds, instead of using a triple.
            // The last line still uses a triple for bonus damage.
            if (Names[w] == "Dragon Knight") { Skill[w] = "Dragon Form"; SkillText[w] = "Transforms into a dragon form" + "<br>" + "Tier1: 20 dps for 5s on hit " + "<br>" + "Tier2: 300 AOE attacks" + "<br>" + "Tier3 30% slow on hit" + "<br>" + "100 / 150 / 200 bonus damage";
            InfoText[w] = "DK is another absolute monster. It has strong build-around potential with puck/viper, but is also a great unit with just a knight-based frontline since the knight synergy rates to keep DK alive for awhile, easily long enough to transform."; SkillCooldowns[w] = "60"; }
            // A single sentence with no <br>, the same for every level.
            if (Names[w] == "Lone Druid") { Skill[w] = "Spirit Bear"; SkillText[w] = "Summons powerfull bear with entangle ability";
            InfoText[w] = "The strongest standalone unit in the game and best tank, lone druid is a vital part of transitioning off your early game tanks towards your endgame. The fact that it’s so easy to 2* is just icing on the cake, and getting a 2* LD is usually your signal to start building your endgame, since it’s such a strong tank/stabilizer. Underestimate LD at your own peril - it’s really that good."; SkillCooldowns[w] = "60"; }
            // Damage is per bomb and two are launched, so the first level totals 400 on a target
            // hit by both. The radius is fixed.
            if (Names[w] == "Gyrocopter") { Skill[w] = "Call Down"; SkillText[w] = "Launches two missiles. Deals damage and slows." + "<br>" + "<br>" + "200 / 300 / 400 damage per bomb" + "<br>" + "600 AOE radius";
            InfoText[w] = "Gyro and Techies both provide wide AOE damage, but techies less consistently so, making it slightly the worse of the two. They’re both frontline units if they don’t get dived on consistently (if they do just put them in your second line). Try to position them around where your opponent is concentrated, especially techies."; SkillCooldowns[w] = "10"; }
            // Bounce count and damage scale by level, and the 65% attack slow is fixed.
            if (Names[w] == "Lich") { Skill[w] = "Chain Frost"; SkillText[w] = "Launches chaining frost that damages and slowing enemies." + "<br>" + "200 / 300 / 400 damage" + "<br>" + "6 / 9 / 12 bounces" + "<br>" + "65% attack slow";
            InfoText[w] = "It’s undead, it’s mage, and it has a useful damage/slow ability. Personally I don’t find lich that unbelievably strong but it’s an important part of any mage army, and the undead synergy is worth getting if it’s not too costly."; SkillCooldowns[w] = "10 / 8 / 6"; }
            // Range, stun and damage are three parallel triples, each indexed by level.
            if (Names[w] == "Tidehunter") { Skill[w] = "Ravage"; SkillText[w] = "Stuns all enemies around" + "<br>" + "<br>" + "500 / 650 / 800 range" + "<br>" + "2s / 2.5s / 3s stun" + "<br>" + "150 / 250 / 350 damage";
            InfoText[w] = "Tidehunter has the best CC ability in the game, and in the very lategame, that makes him the best unit in the game. Combine with another naga for magic resist if necessary, or just sit him in your frontline and watch him stun over half your opponent’s army. You should basically never pass up tidehunter if it’s offered, it’s that strong."; SkillCooldowns[w] = "30"; }
            // Damage is a percentage of the enemy's max HP, so its absolute size depends on the
            // target. For example, 5% of a 2000 HP unit is 100 pure damage.
            if (Names[w] == "Enigma") { Skill[w] = "Midnight Pulse"; SkillText[w] = "Creates damaging field for 10s" + "<br>" + "<br>" + "5% / 7% / 9% from enemy max HP as pure damage";
            InfoText[w] = "Really strong damage/heal AOE ability, it’s just the strongest warlock by far. Solid choice even with no synergy, and if you get it earlyish you should strongly consider making room for the warlock synergy even if you weren’t planning on it."; SkillCooldowns[w] = "20"; }
            // Gyrocopter and Techies receive identical InfoText strings as two separate literals.
            // Editing one does not change the other, so both must be edited to keep them in step.
            if (Names[w] == "Techies") { Skill[w] = "Explode bomb"; SkillText[w] = "Launch a bomb that will explode after 3s delay." + "<br>" + "<br>" + "700 / 1100 / 1500 damage" + "<br>" + "600 range";
            // After the last name check the loop moves to the next index. A name that matched none
            // of the branches keeps whatever Skill, SkillText, InfoText and SkillCooldowns it
            // already had.
            InfoText[w] = "Gyro and Techies both provide wide AOE damage, but techies less consistently so, making it slightly the worse of the two. They’re both frontline units if they don’t get dived on consistently (if they do just put them in your second line). Try to position them around where your opponent is concentrated, especially techies."; SkillCooldowns[w] = "10"; }
        }
    }

}
