/*
 * Sets a detail string for each entry whose name is recognised, once, when the component starts.
 * Sprites, Names and Descriptions2 are parallel arrays read at the same index. The loop covers
 * Sprites.Length entries, and Names[i] picks one of the hard-coded strings to write into
 * Descriptions2[i].
 */
using UnityEngine;
using UnityEngine.UI;

public class NeutralsData : MonoBehaviour
{
	/// <summary>
	/// Sprites.Length sets how many entries are visited, so Names and Descriptions2 must each have
	/// at least that many elements, or the loop throws IndexOutOfRangeException.
	/// </summary>
	public Sprite[] Sprites;
	public string[] Names;
	public string[] Descriptions;
	public string[] Descriptions2;

	/// <summary>
	/// Start runs once, so inspector values for matched names are overwritten a single time and
	/// never rebuilt.
	/// </summary>
	void Start()
	{
		FillExtraInfo();
	}

	private void FillExtraInfo()
	{
		for(int i = 0; i < Sprites.Length; i++)
		{
			// Names are matched by exact, case-sensitive equality through independent ifs. An
			// unmatched or null name leaves Descriptions2[i] as it was, and duplicate names all
			// receive the same string.
			if(Names[i] == "Radiant Creep")
			{
				// Every string here has the same layout: nine segments split by <br>, some of them
				// empty, with the last holding four percentages joined by " / ".
				Descriptions2[i] = "150<br>25<br>1.2<br><br>0<br>0%<br><br><br>20% / 0% / 0% / 0%";
			}

			if(Names[i] == "Radiant Ranged Creep")
			{
				Descriptions2[i] = "100<br>35<br>1.2<br><br>0<br>0%<br><br><br>20% / 0% / 0% / 0%"; //RANGED
			}

			if(Names[i] == "Radiant Megacreep")
			{
				Descriptions2[i] = "350<br>45<br>1.2<br><br>0<br>0%<br><br><br>40% / 0% / 0% / 0%";
			}

			if(Names[i] == "Mud Golem")
			{
				// Some numbers are written with a space before the last three digits ("1 500") and
				// others without ("1500"), because the strings are stored exactly as written.
				Descriptions2[i] = "1 500<br>125<br>0.9<br><br>0<br>0%<br><br><br>50% / 0% / 0% / 0%";
			}

			if(Names[i] == "Granite Golem")
			{
				Descriptions2[i] = "2 000<br>150<br>0.9<br><br>0<br>0%<br><br><br>40% / 20% / 0% / 0%";
			}

			if(Names[i] == "Wolf")
			{
				Descriptions2[i] = "1500<br>100<br>1.2<br><br>5<br>0%<br><br><br>50% / 0% / 0% / 0%";
			}

			if(Names[i] == "Alpha Wolf")
			{
				Descriptions2[i] = "2 500<br>150<br>0.8<br><br>10<br>0%<br><br><br>40% / 20% / 0% / 0%";
			}

			if(Names[i] == "Furbolg")
			{
				Descriptions2[i] = "3 300<br>225<br>0.5<br><br>0<br>0%<br><br><br>40% / 20% / 0% / 0%";
			}

			if(Names[i] == "Furbolg Chief")
			{
				Descriptions2[i] = "3 300<br>225<br>0.3<br><br>0<br>0%<br><br><br>40% / 20% / 0% / 0%";
			}

			if(Names[i] == "Vilture")
			{
				Descriptions2[i] = "4 500<br>300<br>0.5<br><br>TBD<br>25%<br><br><br>30% / 30% / 10% / 0%";
			}

			if(Names[i] == "Vulture Chief")
			{
				Descriptions2[i] = "TBD<br>TBD<br>TBD<br><br>TBD<br>25%<br><br><br>30% / 30% / 10% / 0%";
			}

			if(Names[i] == "Lizard")
			{
				Descriptions2[i] = "3 500<br>500<br>0.8<br><br>0<br>0%<br><br><br>30% / 30% / 10% / 0%";
			}

			if(Names[i] == "Thunder Lizard")
			{
				Descriptions2[i] = "5 000<br>600<br>0.8<br><br>0<br>0%<br><br><br>30% / 30% / 20% / 0%";
			}

			if(Names[i] == "Black Dragon")
			{
				Descriptions2[i] = "10 000<br>850<br>0.6<br><br>5<br>0%<br><br><br>20% / 40% / 30% / 10%";
			}

			if(Names[i] == "Troll Axe")
			{
				Descriptions2[i] = "1000<br>250<br>0.59<br><br>5<br>0%<br><br><br>20% / 40% / 0% / 0%";
			}

			if(Names[i] == "Troll Fire")
			{
				Descriptions2[i] = "5000<br>350<br>0.59<br><br>5<br>0%<br><br><br>30% / 30% / 20% / 0%";
			}

			if(Names[i] == "Troll Frost")
			{
				Descriptions2[i] = "5000<br>350<br>0.59<br><br>5<br>0%<br><br><br>30% / 30% / 20% / 0%";
			}

			if(Names[i] == "Year Beast")
			{
				Descriptions2[i] = "TBD<br>TBD<br>TBD<br><br>TBD<br>TBD<br><br><br>10% / 40% / 30% / 20%";
			}

			if(Names[i] == "Roshan")
			{
				Descriptions2[i] = "TBD<br>TBD<br>TBD<br><br>TBD<br>TBD<br><br><br>10% / 40% / 30% / 20%";
			}
		}
	}

}
