/*
 * Fills a character card from parallel arrays in SpritesAndStuff, all read at one shared Index,
 * and switches the card's description panel between five info slots. FormVidget runs first. It
 * stores Index, writes the stat texts, picks race and class icons by exact string match, tints the
 * name by Cost and lays out the icon row. It then shows slot 0. SwitchToAbility moves the arrow
 * under the chosen icon, swaps the description text and title for that slot, shows the cooldown
 * badge only for the skill slot, and punches the info block's scale. An Index beyond the length of
 * any array used throws.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class CardVidget : MonoBehaviour {

    public SpritesAndStuff Stuff;
    /// <summary>
    /// Position used in every SpritesAndStuff array; set by FormVidget and read again by
    /// SwitchToAbility, so the two stay consistent only if FormVidget ran first.
    /// </summary>
    public int Index;
    public TextMeshPro T_Armour;
    public TextMeshPro T_Hp;
    public TextMeshPro T_Name;
    public TextMeshPro T_Damage;
    public TextMeshPro T_Speed;
    public TextMeshPro T_AbilityText;
    public TextMeshPro T_Info;
    public TextMeshPro T_DescriptionTitle;
    public TextMeshPro CD_Text;
    public TextMeshPro T_MagicResist;
    public TextMeshPro T_Raiting;
    public SpriteRenderer HeroPic;
    public SpriteRenderer RacePic;
    public SpriteRenderer ClassPic;
    public SpriteRenderer InfoPic;
    public SpriteRenderer SkillPic;
    public SpriteRenderer Race2Pic;
    /// <summary>
    /// Pointer under the selected icon; only its world x changes, copied from the chosen icon.
    /// </summary>
    public Transform Arrow;
    public Transform InfoBlock;
    /// <summary>
    /// Cooldown badge; it is hidden by moving it to local x 9999, far off-screen, rather than by
    /// disabling it.
    /// </summary>
    public Transform CD_Pic;

	void Start () {

	}
	/// <summary>
	/// Slots 0 to 4 are info, race, second race, class and skill; any other value only resets
	/// InfoBlock's scale.
	/// </summary>
	public void SwitchToAbility(int slot)
    {
        // Resetting to unit scale first makes each punch start from 1 even if a previous punch is
        // still running.
        InfoBlock.localScale = new Vector3(1, 1, 1);
		if (slot == 0)
			{
                Arrow.transform.position = new Vector3(InfoPic.transform.position.x,Arrow.transform.position.y,Arrow.transform.position.z);
                // Appending an empty string turns the array value into text; the title shows the
                // rating.
                T_AbilityText.text = Stuff.InfoText[Index] + "";
                T_DescriptionTitle.text = "Rating: " + Stuff.Rating[Index];
                // Every slot except 4 parks the cooldown badge at x 9999.
                CD_Pic.transform.localPosition = new Vector3(9999,-0.3f, -4);
                // Punch of 0.1 on each axis over 0.2 s, vibrato 2, elasticity -0.01; slots 0 to 4
                // use the same punch.
                InfoBlock.DOPunchScale(new Vector3(0.1f,0.1f,0.1f), 0.2f, 2, -0.01f);
			}
		 if (slot == 1)
			{
               Arrow.transform.position = new Vector3(RacePic.transform.position.x,Arrow.transform.position.y,Arrow.transform.position.z);
               T_AbilityText.text = Stuff.RaceText[Index] + "";
               T_DescriptionTitle.text = Stuff.Race[Index] + "";
                CD_Pic.transform.localPosition = new Vector3(9999,-0.3f, -4);
                InfoBlock.DOPunchScale(new Vector3(0.1f,0.1f,0.1f), 0.2f, 2, -0.01f);
			}
		  if (slot == 2)
			{
              // Second-race texts; the Race2Pic icon is on screen only for the three cards
              // FormVidget lays out with two races.
              T_AbilityText.text = Stuff.ExtraRaceText[Index] + "";
              T_DescriptionTitle.text = Stuff.ExtraRace[Index] + "";
              Arrow.transform.position = new Vector3(Race2Pic.transform.position.x,Arrow.transform.position.y,Arrow.transform.position.z);
                CD_Pic.transform.localPosition = new Vector3(9999,-0.3f, -4);
                InfoBlock.DOPunchScale(new Vector3(0.1f,0.1f,0.1f), 0.2f, 2, -0.01f);
			}
		if (slot == 3)
			{
               Arrow.transform.position = new Vector3(ClassPic.transform.position.x,Arrow.transform.position.y,Arrow.transform.position.z);
               T_AbilityText.text = Stuff.ClassText[Index] + "";
               T_DescriptionTitle.text = Stuff.Class[Index] + "";
                CD_Pic.transform.localPosition = new Vector3(9999,-0.3f, -4);
                InfoBlock.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), 0.2f, 2, -0.01f);
            }
		if (slot == 4)
			{
               Arrow.transform.position = new Vector3(SkillPic.transform.position.x,Arrow.transform.position.y,Arrow.transform.position.z);
               T_AbilityText.text = Stuff.SkillText[Index] + "";
               T_DescriptionTitle.text = Stuff.Skill[Index] + "";
                // Only the skill slot brings the badge on screen, at local (1.9, 0.85, -2) next to
                // the skill icon.
                CD_Pic.transform.localPosition = new Vector3(1.9f, 0.85f, -2);
               InfoBlock.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), 0.2f, 2, -0.01f);
            }
	}

	public void FormVidget(int _ind)
	{
		Index = _ind;

		// Picture, stats, cooldown, rating and resistance all come from the same Index in their
		// own arrays.
		HeroPic.sprite = Stuff.Sprites[Index];
		
		T_Armour.text = Stuff.Armors[Index];
		T_Hp.text = Stuff.HPs[Index];
		T_Name.text = Stuff.Names[Index];
		T_Damage.text = Stuff.Damages[Index];
		T_Speed.text = Stuff.Speeds[Index];
		// Race and class joined by four spaces; the two-race cases below replace this line with
		// hard-coded text.
		T_Info.text = Stuff.Race[Index] + "    " + Stuff.Class[Index];
        CD_Text.text = Stuff.SkillCooldowns[Index];
        T_Raiting.text = Stuff.Rating[Index];
        T_MagicResist.text = Stuff.MagicResist[Index];
        
        SkillPic.sprite = Stuff.Skills_pics[Index]; 

        // Race icon by exact name: Beast 0, Orc 1, Demon 2, Human 3, Dragon 4, Troll 5, Elemental
        // 6, Naga 7, Ogre 8, Undead 9, Elf 10, Goblin 11, Dwarf 12, Satyr 13. A name matching none
        // leaves the sprite from the previously formed card.
        if (Stuff.Race[Index]=="Satyr")
        {
            RacePic.sprite = Stuff.Races_pics[13];
        }
        if (Stuff.Race[Index]=="Beast")
        {
            RacePic.sprite = Stuff.Races_pics[0];
        }
        if (Stuff.Race[Index]=="Orc")
        {
            RacePic.sprite = Stuff.Races_pics[1];
        }
        if (Stuff.Race[Index]=="Demon")
        {
            RacePic.sprite = Stuff.Races_pics[2];
        }
        if (Stuff.Race[Index]=="Human")
        {
            RacePic.sprite = Stuff.Races_pics[3];
        }
        if (Stuff.Race[Index]=="Dragon")
        {
            RacePic.sprite = Stuff.Races_pics[4];
        }
        if (Stuff.Race[Index]=="Troll")
        {
            RacePic.sprite = Stuff.Races_pics[5];
        }
        if (Stuff.Race[Index]=="Elemental")
        {
            RacePic.sprite = Stuff.Races_pics[6];
        }
        if (Stuff.Race[Index]=="Naga")
        {
            RacePic.sprite = Stuff.Races_pics[7];
        }
        if (Stuff.Race[Index]=="Ogre")
        {
             RacePic.sprite = Stuff.Races_pics[8];
        }
        if (Stuff.Race[Index]=="Undead")
        {
            RacePic.sprite = Stuff.Races_pics[9];
        }
         if (Stuff.Race[Index]=="Elf")
        {
             RacePic.sprite = Stuff.Races_pics[10];
        }
        if (Stuff.Race[Index]=="Goblin")
        {
            RacePic.sprite = Stuff.Races_pics[11];
        }
         if (Stuff.Race[Index]=="Dwarf")
        {
            RacePic.sprite = Stuff.Races_pics[12];
        }

        // Class icon by exact spelling, indices 0 to 9 in the order tested; as with races, no
        // match keeps the previous sprite.
        if (Stuff.Class[Index] =="Knight")
        {
            ClassPic.sprite = Stuff.Classses_pics[0];
        }
         if (Stuff.Class[Index]=="Warrior")
        {
            ClassPic.sprite = Stuff.Classses_pics[1];
        }
         if (Stuff.Class[Index]=="Assasin")
        {
            ClassPic.sprite = Stuff.Classses_pics[2];
        }
         if (Stuff.Class[Index]=="Mage")
        {
            ClassPic.sprite = Stuff.Classses_pics[3];
        }
        if (Stuff.Class[Index]=="Shaman")
        {
            ClassPic.sprite = Stuff.Classses_pics[4];
        }
         if (Stuff.Class[Index]=="Hunter")
        {
            ClassPic.sprite = Stuff.Classses_pics[5];
        }
         if (Stuff.Class[Index]=="DemonHunter")
        {
            ClassPic.sprite = Stuff.Classses_pics[6];
        }
        if (Stuff.Class[Index]=="Warlock")
        {
            ClassPic.sprite = Stuff.Classses_pics[7];
        }
         if (Stuff.Class[Index]=="Druid")
        {
            ClassPic.sprite = Stuff.Classses_pics[8];
        }
         if (Stuff.Class[Index]=="Mech")
        {
            ClassPic.sprite = Stuff.Classses_pics[9];
        }

        // Cost 1 to 5 tints the name from pale blue through deep blue and magenta to orange; any
        // other cost keeps the previous colour.
        if (Stuff.Cost[Index] ==1)
        {
            T_Name.color = new Color(0.9f, 0.9f, 1);
        }
         if (Stuff.Cost[Index]==2)
        {
            T_Name.color = new Color(0.6f,0.6f,1);
        }
         if (Stuff.Cost[Index]==3)
        {
            T_Name.color = new Color(0.3f,0.3f,1);
        }
        if (Stuff.Cost[Index]==4)
        {
            T_Name.color = new Color(1,0.3f,1);
        }
         if (Stuff.Cost[Index]==5)
        {
            T_Name.color = new Color(1,0.5f,0.1f);
        }

        //in case of 2 races

        RacePic.transform.localPosition = new Vector3(-1.5f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
        // Default row: four icons at x -1.5, -0.5, 0.5 and 1.5, one unit apart. The second race
        // icon is parked at 9999, and y and z are taken from RacePic so every icon shares its row.
        ClassPic.transform.localPosition = new Vector3(-0.5f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
        SkillPic.transform.localPosition = new Vector3(0.5f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
        InfoPic.transform.localPosition = new Vector3(1.5f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
        Race2Pic.transform.localPosition = new Vector3(9999, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
        // Cards with two races are picked by display name: five icons spaced 0.9 apart from -1.8
        // to 1.8. The second race sprite and the info line are hard-coded here rather than read
        // from the arrays.
        if (Stuff.Names[Index] == "Dragon Knight")
        {
            RacePic.transform.localPosition = new Vector3(-1.8f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            Race2Pic.transform.localPosition = new Vector3(-0.9f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            ClassPic.transform.localPosition = new Vector3(0.0f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            SkillPic.transform.localPosition = new Vector3(0.9f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            InfoPic.transform.localPosition = new Vector3(1.8f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            // Index 4 is the Dragon icon in the race order above.
            Race2Pic.sprite = Stuff.Races_pics[4];
            T_Info.text = "Human    Dragon    Knight";
        }

        if (Stuff.Names[Index] == "Puck")
        {
            RacePic.transform.localPosition = new Vector3(-1.8f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            Race2Pic.transform.localPosition = new Vector3(-0.9f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            ClassPic.transform.localPosition = new Vector3(0.0f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            SkillPic.transform.localPosition = new Vector3(0.9f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            InfoPic.transform.localPosition = new Vector3(1.8f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            Race2Pic.sprite = Stuff.Races_pics[4];
            T_Info.text = "Elf    Dragon    Mage";
        }
        if (Stuff.Names[Index] == "Lycan")
        {
            RacePic.transform.localPosition = new Vector3(-1.8f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            Race2Pic.transform.localPosition = new Vector3(-0.9f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            ClassPic.transform.localPosition = new Vector3(0.0f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            SkillPic.transform.localPosition = new Vector3(0.9f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            InfoPic.transform.localPosition = new Vector3(1.8f, RacePic.transform.localPosition.y, RacePic.transform.localPosition.z);
            // Index 0 is the Beast icon.
            Race2Pic.sprite = Stuff.Races_pics[0];
            T_Info.text = "Human    Beast    Warrior";
        }
        // Showing slot 0 resets arrow, texts and badge, so nothing from the previously shown slot
        // remains on the new card.
        SwitchToAbility(0);
    }


}
