/*
 * Holds all the on-screen text, item names and shop prices the game shows, in one of two languages
 * picked from the saved "Language" preference. Awake reads the saved player name, gives each text
 * and price array a fixed length, and then calls Change. Change fills those arrays by index and
 * sets the single strings. Player lines are built by joining Name into the text at the moment
 * Change runs, so they keep whatever name was current then. Change can be called again to switch
 * language, but only after Awake has set up the arrays it writes into.
 */
using UnityEngine;

/// <summary>
/// Other components read these public fields directly. None of them holds usable text until Awake
/// has run, because the arrays are both sized and filled there.
/// </summary>
public class Text_Pack_000 : MonoBehaviour {
	
	/// <summary>
	/// Player name read from PlayerPrefs in Awake and joined into dialogue by Change. Setting it
	/// later does not touch lines already built; Change must run again for them to pick up the new
	/// name.
	/// </summary>
	public string Name;
	
	/// <summary>
	/// Dialogue for the opening dungeon, one array per scene. Each element is one spoken line that
	/// starts with the speaker, and the number of lines is fixed by the length set in Awake.
	/// </summary>
	public string[] Dungeon_000;
	public string[] Dungeon_001;
	public string[] Dungeon_002;
	public string[] Dungeon_003;
	public string[] Dungeon_004;
	public string[] Dungeon_005;
	public string[] Dungeon_006;
	public string[] Dungeon_007;
	public string[] Dungeon_008;
	public string[] Dungeon_009;
	public string[] Dungeon_010;
	public string[] Dungeon_011;
	
	/// <summary>
	/// Temple dialogue in two groups. The Beginning arrays keep their Awake lengths in both
	/// languages.
	/// </summary>
	public string[] Temple_Beginning_000;
	public string[] Temple_Beginning_001;
	public string[] Temple_Beginning_002;
	public string[] Temple_Beginning_003;
	public string[] Temple_Beginning_004;
	
	/// <summary>
	/// Temple_Later_000 and Temple_Later_003 have a different number of lines in each language, so
	/// Change re-creates them instead of reusing the arrays from Awake.
	/// </summary>
	public string[] Temple_Later_000;
	public string[] Temple_Later_001;
	public string[] Temple_Later_002;
	public string[] Temple_Later_003;
	public string[] Temple_Later_004;
	
	/// <summary>
	/// Single-element dialogue, stored as an array like the multi-line scenes.
	/// </summary>
	public string[] Ar_Yu_Rdy;
	
	/// <summary>
	/// Greetings, the leave-dungeon and exit-game questions, and the heal message; the plain
	/// strings in this group are set only in Change.
	/// </summary>
	public string[] Temple_Welcome;
	public string[] Temple_Welcome2;
	public string Communicat;
	public string Exit;
	public string ExitAdd;
	public string HP_Restore;
	
	/// <summary>
	/// Two-part chest message. Element 0 ends with a space, so text joined after it stays separated
	/// from the last word.
	/// </summary>
	public string[] ChestText;
	
	public string[] Crystal;
	public string[] Controls;
	
	/// <summary>
	/// Lines said before a boss fight. Before_Boss_012 and Before_Boss_022 are separate arrays from
	/// Before_Boss_002 and hold 1 and 4 lines.
	/// </summary>
	public string[] Before_Boss_000;
	public string[] Before_Boss_001;
	public string[] Before_Boss_002;
	public string[] Before_Boss_012;
	public string[] Before_Boss_022;
	public string[] Before_Boss_003;
	
	/// <summary>
	/// Post-boss lines, one each; 001 and 003 carry the same sentence.
	/// </summary>
	public string[] After_Boss_000;
	public string[] After_Boss_001;
	public string[] After_Boss_002;
	public string[] After_Boss_003;
	
	/// <summary>
	/// Final boss exchange and the scenes after it. Final_Boss and After_Final_Boss_004 hold four
	/// lines; the other After_Final_Boss arrays hold one each.
	/// </summary>
	public string[] Final_Boss;
	public string[] After_Final_Boss_000;
	public string[] After_Final_Boss_001;
	public string[] After_Final_Boss_002;
	public string[] After_Final_Boss_003;
	public string[] After_Final_Boss_004;

	/// <summary>
	/// Shop, inventory and trainer labels, set per language in Change.
	/// </summary>
	public string PriceStr;
	
	/// <summary>
	/// Eight names per table, the same count as the eight entries in SwordPrice and BowPrice.
	/// </summary>
	public string[] SwordNames;
	public string[] BowNames;
	public string[] AddNames;
	
	public string BowStr;
	public string SwordStr;
	public string NotMoneyStr;
	public string BuyStr;
	public string AttackStr;
	public string EquipStr;
	
	/// <summary>
	/// Prices are the same in both languages. HpPrice has 17 entries, while each weapon table has
	/// eight.
	/// </summary>
	public int[] SwordPrice;
	public int[] BowPrice;
	public int[] HpPrice;
	
	/// <summary>
	/// NoTrain holds the message shown when no more training is possible; TrainStr is the action
	/// label.
	/// </summary>
	public string NoTrain;
	public string TrainStr;
	
	/// <summary>
	/// Confirmation button labels, switched with the language.
	/// </summary>
	public string YesStr;
	public string NoStr;
	
	public string LockedStr;
	
	/// <summary>
	/// Four separate strings for the ending sequence, not an array.
	/// </summary>
	public string End_000;
	public string End_001;
	public string End_002;
	public string End_003;
	
	/// <summary>
	/// Main-menu labels and the name-entry prompt; St_New_Game holds the confirm label.
	/// </summary>
	public string New_Game;
	public string Continue;
	public string Credits;
	public string St_New_Game;
	public string Ch_Name;
	
	/// <summary>
	/// One-element warning that a new game deletes save data.
	/// </summary>
	public string[] YouSure;
	
	/// <summary>
	/// Credit lines, both filled in Change for the active language.
	/// </summary>
	public string Credits_Gre;
	public string Credits_ALVERO;
	
	/// <summary>
	/// Runs once when the component loads. It sets up the name and every array so that the index
	/// writes in Change have slots to land in, then fills them.
	/// </summary>
	void Awake () {
		// Read before Change, so the joins there pick up the saved name.
		Name = PlayerPrefs.GetString("Name");
		
		// Fixed-length arrays. Change writes indices 0 to 7 into these, so making any of them
		// shorter throws IndexOutOfRangeException when Change runs.
		SwordNames = new string[8];
		BowNames = new string[8];
		AddNames = new string[8];
		
		SwordPrice = new int[8];
		BowPrice = new int[8];
		// Seventeen slots, matching HpPrice[0] through HpPrice[16] in Change.
		HpPrice = new int[17];
		
		// Each length equals the number of lines Change writes for that scene. For example,
		// Dungeon_000 gets 4 because indices 0 to 3 are filled. Adding a line in Change means
		// raising the length here too.
		Dungeon_000 = new string[4];
		Dungeon_001 = new string[2];
		Dungeon_002 = new string[3];
		Dungeon_003 = new string[4];
		Dungeon_004 = new string[2];
		Dungeon_005 = new string[2];
		Dungeon_006 = new string[1];
		Dungeon_007 = new string[4];
		Dungeon_008 = new string[1];
		Dungeon_009 = new string[1];
		Dungeon_010 = new string[1];
		Dungeon_011 = new string[1];
		
		// Both languages use these Temple_Beginning lengths unchanged.
		Temple_Beginning_000 = new string[5];
		Temple_Beginning_001 = new string[2];
		Temple_Beginning_002 = new string[2];
		Temple_Beginning_003 = new string[3];
		Temple_Beginning_004 = new string[2];
		
		// Change replaces these two with per-language lengths, so the values set here only matter
		// until Change runs.
		Temple_Later_000 = new string[6];
		Temple_Later_001 = new string[2];
		Temple_Later_002 = new string[2];
		Temple_Later_003 = new string[5];
		Temple_Later_004 = new string[2];
		
		Ar_Yu_Rdy = new string[1];
		
		Temple_Welcome = new string[1];
		Temple_Welcome2 = new string[1];
		
		ChestText = new string[2];
		
		Before_Boss_000 = new string[1];
		Before_Boss_001 = new string[1];
		Before_Boss_002 = new string[1];
		Before_Boss_012 = new string[1];
		// Four lines, unlike the other one-line Before_Boss arrays, to match Before_Boss_022[0] to
		// [3] in Change.
		Before_Boss_022 = new string[4];
		Before_Boss_003 = new string[1];
		
		Final_Boss = new string[4];
		
		After_Boss_000 = new string[1];
		After_Boss_001 = new string[1];
		After_Boss_002 = new string[1];
		After_Boss_003 = new string[1];
		After_Final_Boss_000 = new string[1];
		After_Final_Boss_001 = new string[1];
		After_Final_Boss_002 = new string[1];
		After_Final_Boss_003 = new string[1];
		// Four lines for the closing exchange; the other After_Final_Boss arrays hold one.
		After_Final_Boss_004 = new string[4];
		
		Crystal = new string[1];
		Controls = new string[1];
		
		YouSure = new string[1];
		
		// Fills everything for the saved language. Awake order between objects is not fixed, so
		// other components that read these fields from their own Awake can run first and find them
		// unset.
		Change();
	}
	
	/// <summary>
	/// Rebuilds all text for the language stored under "Language": 0 selects the English branch,
	/// and any other value selects the Polish branch. Both branches assign the same fields and
	/// identical prices; only the strings and two array lengths differ. Calling this before Awake
	/// has sized the arrays throws on the first indexed write.
	/// </summary>
	public void Change () {
		// GetInt returns 0 for a missing key, so a first run with no saved language takes the
		// English branch.
		if (PlayerPrefs.GetInt("Language") == 0) {
			// Re-created on every call. Any reference to the old array held elsewhere keeps the
			// old text and does not see the new lines.
			Temple_Later_000 = new string[6];
			Temple_Later_003 = new string[5];
			
			// Single-word labels for buttons and item stats.
			PriceStr = "Price";
			BowStr = "Bow";
			SwordStr = "Sword";
			NotMoneyStr = "Not enough money";
			TrainStr = "Train";
			BuyStr = "Buy";
			AttackStr = "Attack";
			EquipStr = "Equip";
			
			YesStr = "Yes";
			NoStr = "No";
			
			New_Game = "New Game";
			Continue = "Continue";
			Credits = "Credits";
			St_New_Game = "Done";
			Ch_Name = "Choose your name:";
			
			LockedStr = "Locked";
			
			// Sword names by tier, indices 0 to 7.
			SwordNames[0] = "Bronze sword";
			SwordNames[1] = "Iron sword";
			SwordNames[2] = "Broadsword";
			SwordNames[3] = "Sabre";
			SwordNames[4] = "Silver sword";
			SwordNames[5] = "Mythril sword";
			SwordNames[6] = "Cobalt sword";
			SwordNames[7] = "Platinum sword";
			
			BowNames[0] = "Shortbow ";
			BowNames[1] = "Longbow";
			BowNames[2] = "Iron shortbow";
			BowNames[3] = "Iron longbow";
			BowNames[4] = "Silver shortbow";
			BowNames[5] = "Silver longbow";
			BowNames[6] = "Platinum shortbow";
			BowNames[7] = "Platinum longbow";
			
			// Eight extra item names. Change fills no price table for these.
			AddNames[0] = "Claymore";
			AddNames[1] = "Crossbow";
			AddNames[2] = "Ice blade";
			AddNames[3] = "Ice bow";
			AddNames[4] = "Fire blade";
			AddNames[5] = "Fire bow";
			AddNames[6] = "Reset sword";
			AddNames[7] = "Reset bow";
			
			// The leading zeros only pad the numbers to six digits. C# has no octal literals, so
			// 000104 is 104 and 010358 is 10358. Index 0 costs nothing.
			SwordPrice[0] = 000000;
			SwordPrice[1] = 000104;
			SwordPrice[2] = 001028;
			SwordPrice[3] = 002595;
			SwordPrice[4] = 010358;
			SwordPrice[5] = 025197;
			SwordPrice[6] = 104197;
			SwordPrice[7] = 255519;
			
			BowPrice[0] = 000000;
			BowPrice[1] = 000078;
			BowPrice[2] = 000792;
			BowPrice[3] = 001929;
			BowPrice[4] = 008185;
			BowPrice[5] = 019307;
			BowPrice[6] = 078350;
			BowPrice[7] = 192996;
			
			// HP costs rise in groups. They go from 1000 to 1600 in steps of 200, then from 8100
			// to 16500 in steps of 2100, then from 79000 to 155000 in steps of 19000 (for example
			// 98000 − 79000 = 19000). Index 16 is the last one written.
			HpPrice[0] = 000040;
			HpPrice[1] = 000130;
			HpPrice[2] = 000800;
			HpPrice[3] = 001000;
			HpPrice[4] = 001200;
			HpPrice[5] = 001400;
			HpPrice[6] = 001600;
			HpPrice[7] = 008100;
			HpPrice[8] = 010200;
			HpPrice[9] = 012300;
			HpPrice[10] = 014400;
			HpPrice[11] = 016500;
			HpPrice[12] = 079000;
			HpPrice[13] = 098000;
			HpPrice[14] = 117000;
			HpPrice[15] = 136000;
			HpPrice[16] = 155000;
			
			// Shown by the trainer once no training remains.
			NoTrain = "You can't train any more";
			
			// Player lines join Name at this moment. If Name is "Hero", element 0 becomes "Hero:
			// Are you all right?".
			Dungeon_000[0] = Name + ": Are you all right?";
			Dungeon_000[1] = "Old man: Yes... I am all right.";
			Dungeon_000[2] = Name + ": What is this place?";
			Dungeon_000[3] = "Old man: I don't know, but we must get out of here. Follow me. I have some experience with this kind of places. Use arrow keys to move around.";
			
			Dungeon_001[0] = Name + ": The door is closed.";
			Dungeon_001[1] = "Old man: We must find a way around.";
			
			Dungeon_002[0] = "Old man: This door is also closed.";
			Dungeon_002[1] = Name + ": So we are trapped.";
			Dungeon_002[2] = "Old man: Wait. Do you hear that?";
			
			Dungeon_003[0] = Name + ": What are these things?";
			Dungeon_003[1] = "Old man: They are called slimes. They are pretty common. Haven't you ever fought any?";
			Dungeon_003[2] = Name + ": No.";
			Dungeon_003[3] = "Old man: So, you should know that they won't hurt you if you don't touch them. You can use your sword by pressing space bar. If you get injured just talk to me - I will heal you.";
			
			Dungeon_004[0] = "Old man: The door has been opened. It looks like that if you kill all enemies in a room a door will open.";
			Dungeon_004[1] = Name + ": That is strange.";
			
			Dungeon_005[0] = Name + ": The door has been closed!";
			Dungeon_005[1] = "Old man: Don't worry. Just kill these monsters.";
			
			Dungeon_006[0] = "Old man: Let's go to the next room.";
			
			Dungeon_007[0] = Name + ": What are we supposed to do now?";
			Dungeon_007[1] = "Old man: Don't you have your bow with you?";
			Dungeon_007[2] = Name + ": Ah yes.";
			Dungeon_007[3] = "Old man: Just press 'c' to shoot.";
			
			Dungeon_008[0] = "Old man: Let's return to the beginning. The door there has been probably opened.";
			
			Dungeon_009[0] = Name + ": There are a lot of them.";
			
			Dungeon_010[0] = "Old man: I hope they were the last ones.";
			
			Dungeon_011[0] = "Old man: Finally we can return. I think this crystal will take us to the temple. Just touch it and press 'x'.";
			
			// Here Name sits in the middle of the sentence rather than as the speaker prefix.
			Temple_Beginning_000[0] = "Old man: Good morning " + Name + ". Have you slept well? (Press 'x' to continue)";
			Temple_Beginning_000[1] = Name + ": Not really. I'm still getting used to this temple atmosphere.";
			Temple_Beginning_000[2] = "Old man: Don't worry. Everyone had that problem at the beginning. Well, what brings you here?";
			Temple_Beginning_000[3] = Name + ": I've been just wondering why do you pay me so much for guarding that old, bronze statue.";
			Temple_Beginning_000[4] = "Old man: Ah, yes, I still haven't told you about that. The statue itself isn't very important. Can you see that blue thing which is in the statue?";
			
			Temple_Beginning_001[0] = Name + ": Yes...";
			Temple_Beginning_001[1] = "Old man: That thing is called Reset Orb. It's...";
			
			Temple_Beginning_002[0] = Name + ": Ugh... What is happening? An earthquake?";
			Temple_Beginning_002[1] = "Old man: No, it's something else...";
			
			Temple_Beginning_003[0] = "?????: Finally, I have found it.";
			Temple_Beginning_003[1] = Name + ": Who are you?";
			Temple_Beginning_003[2] = "?????: ...";
			
			Temple_Beginning_004[0] = "Old man: How dare you!";
			Temple_Beginning_004[1] = Name + ": Put it back!";
			
			// Writes indices 0 to 5, which is why this branch re-created the array with six slots.
			Temple_Later_000[0] = Name + ": I have failed you. I'll go after that thief now.";
			Temple_Later_000[1] = "Old man: No, you are not ready. That thief is too powerful. First you have to pass four trials. Only then you will have chance against him.";
			Temple_Later_000[2] = Name + ": Trials?";
			Temple_Later_000[3] = "Old man: There are four crystals in this temple. They will teleport you to dungeons prepared for this kind of situation. Only when you defeat boss in every dungeon you will be ready. You should start with the green one.";
			Temple_Later_000[4] = Name + ": I will.";
			Temple_Later_000[5] = "Old man: And one more thing. If you ever forget the controls just talk to me.";
			
			Temple_Later_001[0] = Name + ": I have passed the first trial.";
			Temple_Later_001[1] = "Old man: Maybe not all hope is lost. Now go to the blue crystal.";
			
			Temple_Later_002[0] = Name + ": I have defeated the boss in the second trial.";
			Temple_Later_002[1] = "Old man: It's wonderful. Go to the red crystal now.";
			
			// Five lines, indices 0 to 4, which fits the five-slot array made at the top of this
			// branch.
			Temple_Later_003[0] = "Old man: Are you all right? Have you passed the trial?";
			Temple_Later_003[1] = Name + ": Yes. Before I go to the last crystal tell me: what is the reset orb?";
			Temple_Later_003[2] = "Old man: You risk your life for that so you should know. Not much is known about the reset orb, but one thing is sure - it has the power to destroy the world. To keep our world safe centuries ago this temple has been built.";
			Temple_Later_003[3] = Name + ": So that's why it's so important.";
			Temple_Later_003[4] = "Old man: Yes, now go to the yellow crystal, you have to return the reset orb as fast as possible.";
			
			Temple_Later_004[0] = Name + ": I have passed all the trials.";
			Temple_Later_004[1] = "Old man: It's time to take the reset orb back. Prepare yourself and talk to me when you are ready.";
			
			Ar_Yu_Rdy[0] = "Old man: I can teleport you to the place where the reset orb is. Are you ready?";
			
			Temple_Welcome[0] = "Shopkeeper: Come, take a look at the highest quality weapon.";
			Temple_Welcome2[0] = "Trainer: Looking for some training?";
			
			Communicat = "Do you want to save and leave the dungeon?";
			HP_Restore = "Your health has been restored";
			
			ChestText[0] = "You found ";
			ChestText[1] = "You can equip it in the inventory.";
			
			Before_Boss_000[0] = Name + ": Wow, that one is big.";
			
			Before_Boss_001[0] = "Evil mage: Time to die!";
			
			Before_Boss_002[0] = Name + ": Strange... nothing is here.";
			
			Before_Boss_012[0] = "?????: Not that fast.";
			
			Before_Boss_022[0] = Name + ": It's you! Why have you come?";
			Before_Boss_022[1] = "?????: Just to make sure you won't interrupt me. But tell me first, do you even know what reset orb is?";
			Before_Boss_022[2] = Name + ": ...no";
			Before_Boss_022[3] = "?????: It's sad that you will die not knowing for what.";
			
			Before_Boss_003[0] = Name + ": I hope it doesn't move.";
			
			Final_Boss[0] = "?????: You've managed to get here. Congratulations.";
			Final_Boss[1] = Name + ": Give me the reset orb.";
			Final_Boss[2] = "?????: Why won't you just take it?";
			Final_Boss[3] = Name + ": As you wish.";
			
			After_Boss_000[0] = Name + ": That was the last one. I should return to the temple now.";
			
			After_Boss_001[0] = Name + ": I should return to the temple now.";
			
			After_Boss_002[0] = Name + ": That was strange. I should return to the temple now.";
			
			After_Boss_003[0] = Name + ": I should return to the temple now.";
			
			After_Final_Boss_000[0] = Name + ": It is no use. Take it.";
			
			After_Final_Boss_001[0] = Name + ": If not me, this thing would annihilate our world. I mustn't let it happen again. Should I destroy it?";
			
			After_Final_Boss_002[0] = Name + ": I really should destroy it.";
			
			After_Final_Boss_003[0] = "Old man: Nooooo!";
			
			After_Final_Boss_004[0] = Name + ": What happend? How did you get here?";
			After_Final_Boss_004[1] = "Old man: You... What have you done?! You were supposed to prevent that from happening!";
			After_Final_Boss_004[2] = Name + ": What?!";
			After_Final_Boss_004[3] = "Old man: I told you to bring it back to the temple. YOU HAVE DOOMED OUR WORLD!";
			
			Exit = "Do you want to exit the game?";
			ExitAdd = "Everything not saved will be lost.";
			
			// Ending messages, one string each.
			End_000 = "Reseting the world...";
			End_001 = "Creating a new world...";
			End_002 = "Destroying the land...";
			End_003 = "Killing all life forms...";
			
			Crystal[0] = Name + ": I am not ready to go there.";
			
			// Each \n\n pair puts a blank line between control entries, so one string shows as a
			// spaced list.
			Controls[0] = "Old man: Controls: \n\n moving - 'Arrow keys' \n\n using a sword - 'space bar' \n\n using a bow - 'c' \n\n talking and interacting with objects 'x' \n\n inventory - 'e' \n\n pause - 'Esc' \n\n clicking buttons - 'mouse'";
			
			YouSure[0] = "Starting a new game will delete all save data. Are you sure you want to start a new game?";
			
			Credits_Gre = "Game design, programming, graphics and sound effects by: Orvan Pell";
			
			Credits_ALVERO = "Music by: Tamsin Reed";
		} else {
			// The Polish text splits two speeches, so Temple_Later_000 needs 7 lines and
			// Temple_Later_003 needs 6, one more than English each. Fresh arrays are made here
			// because the English lengths would throw on index 6 or 5.
			Temple_Later_000 = new string[7];
			Temple_Later_003 = new string[6];
			
			PriceStr = "Cena";
			BowStr = "Łuk";
			SwordStr = "Miecz";
			NotMoneyStr = "Niewystarczająca ilość pieniędzy";
			TrainStr = "Trenuj";
			BuyStr = "Kup";
			AttackStr = "Atak";
			EquipStr = "Uzbrój";
			
			YesStr = "Tak";
			NoStr = "Nie";
			
			New_Game = "Nowa gra";
			Continue = "Kontynuuj";
			Credits = "O autorze";
			St_New_Game = "Zrobione";
			Ch_Name = "Wybierz swoje imię:";
			
			LockedStr = "Zablokowane";
			
			SwordNames[0] = "Brązowy miecz";
			SwordNames[1] = "Żelazny miecz";
			SwordNames[2] = "Pałasz";
			SwordNames[3] = "Szabla";
			SwordNames[4] = "Srebrny miecz";
			SwordNames[5] = "Mithrilowy miecz";
			SwordNames[6] = "Kobaltowy miecz";
			SwordNames[7] = "Platynowy miecz";

			BowNames[0] = "Krótki łuk";
			BowNames[1] = "Długi łuk";
			BowNames[2] = "Żelazny krótki łuk";
			BowNames[3] = "Żelazny długi łuk";
			BowNames[4] = "Srebrny krótki łuk";
			BowNames[5] = "Srebrny długi łuk";
			BowNames[6] = "Platynowy krótki łuk";
			BowNames[7] = "Platynowy długi łuk";
			
			AddNames[0] = "Claymore";
			AddNames[1] = "Kusza";
			AddNames[2] = "Lodowe ostrze";
			AddNames[3] = "Lodowy łuk";
			AddNames[4] = "Ogniste ostrze";
			AddNames[5] = "Ognisty łuk";
			AddNames[6] = "Miecz resetu";
			AddNames[7] = "Łuk resetu";
			
			// The price tables repeat the English values exactly, so a price change must be made
			// in both branches to keep the languages consistent.
			SwordPrice[0] = 000000;
			SwordPrice[1] = 000104;
			SwordPrice[2] = 001028;
			SwordPrice[3] = 002595;
			SwordPrice[4] = 010358;
			SwordPrice[5] = 025197;
			SwordPrice[6] = 104197;
			SwordPrice[7] = 255519;

			BowPrice[0] = 000000;
			BowPrice[1] = 000078;
			BowPrice[2] = 000792;
			BowPrice[3] = 001929;
			BowPrice[4] = 008185;
			BowPrice[5] = 019307;
			BowPrice[6] = 078350;
			BowPrice[7] = 192996;
			
			HpPrice[0] = 000040;
			HpPrice[1] = 000130;
			HpPrice[2] = 000800;
			HpPrice[3] = 001000;
			HpPrice[4] = 001200;
			HpPrice[5] = 001400;
			HpPrice[6] = 001600;
			HpPrice[7] = 008100;
			HpPrice[8] = 010200;
			HpPrice[9] = 012300;
			HpPrice[10] = 014400;
			HpPrice[11] = 016500;
			HpPrice[12] = 079000;
			HpPrice[13] = 098000;
			HpPrice[14] = 117000;
			HpPrice[15] = 136000;
			HpPrice[16] = 155000;
			
			NoTrain = "Nie możesz już więcej trenować";
			
			// Dialogue keeps the same array indices as the English branch, except in the two split
			// temple scenes. Code that picks a line by index therefore gets the matching line in
			// either language.
			Dungeon_000[0] = Name + ": Wszystko w porządku?";
			Dungeon_000[1] = "Starzec: Tak... jestem cały.";
			Dungeon_000[2] = Name + ": Co to za miejsce?";
			Dungeon_000[3] = "Starzec: Nie wiem ale musimy się stąd wydostać. Chodź za mną. Mam trochę doświadczenia z tego typu miejscami. Użyj strzałek by się poruszać.";
			
			Dungeon_001[0] = Name + ": Zamknięte.";
			Dungeon_001[1] = "Starzec: Musimy znaleźć inną drogę.";
			
			Dungeon_002[0] = "Starzec: Te drzwi też są zamknięte.";
			Dungeon_002[1] = Name + ": A więc jesteśmy uwięzieni.";
			Dungeon_002[2] = "Starzec: Czekaj. Słyszysz to?";
			
			Dungeon_003[0] = Name + ": Czym są te rzeczy?";
			Dungeon_003[1] = "Starzec: Nazywają je szlamem. Są one całkiem pospolite. Nie walczyłeś nigdy z nimi?";
			Dungeon_003[2] = Name + ": Nie.";
			Dungeon_003[3] = "Starzec: Więc powinieneś wiedzieć że nic ci nie zrobią, dopóki ich nie dotkniesz. By użyć swojego miecza wciśnij spację. Jeżeli będziesz ranny, daj mi znać - uleczę cię.";
			
			Dungeon_004[0] = "Starzec: Drzwi się otworzyły. Wygląda na to że, kiedy zabijesz wszystkie potwory w pomieszczeniu, drzwi się otworzą.";
			Dungeon_004[1] = Name + ": To jest dziwne.";
			
			Dungeon_005[0] = Name + ": Drzwi się zamknęły!";
			Dungeon_005[1] = "Starzec: Nie przejmuj się. Po prostu zabij te potwory.";
			
			Dungeon_006[0] = "Starzec: Chodźmy do kolejnego pomieszczenia.";
			
			Dungeon_007[0] = Name + ": Co teraz zrobimy?";
			Dungeon_007[1] = "Starzec: Nie masz ze sobą swojego łuku?";
			Dungeon_007[2] = Name + ": A, właśnie.";
			Dungeon_007[3] = "Starzec: Wciśnij 'c' by strzelić.";
			
			Dungeon_008[0] = "Starzec: Wróćmy do początku. Drzwi w tamtej sali się chyba otworzyły.";
			
			Dungeon_009[0] = Name + ": Dużo ich tu.";
			
			Dungeon_010[0] = "Starzec: Mam nadzieję że to były ostatnie.";
			
			Dungeon_011[0] = "Starzec: W końcu możemy wrócić. Myślę że ten kryształ zabierze nas do świątyni. Dotknij go i wciśnij 'x'.";
			
			Temple_Beginning_000[0] = "Starzec: Dzień dobry " + Name + ". Dobrze spałeś? (Wciśnij 'x' by kontynuować)";
			Temple_Beginning_000[1] = Name + ": Niezupełnie. Nadal się przyzwyczajam do tej świątynnej atmosfery.";
			Temple_Beginning_000[2] = "Starzec: Nie przejmuj się. Każdy ma ten problem na początku. Więc co cię tu sprowadza?";
			Temple_Beginning_000[3] = Name + ": Zastanawiałem się dlaczego płacisz mi tak dużo za pilnowanie tego starego, brązowego posągu.";
			Temple_Beginning_000[4] = "Starzec: A, właśnie, nadal ci o tym nie powiedziałem. Posąg sam w sobie nie jest ważny. Widzisz tę niebieską kulę, która jest w nim umieszczona?";
			
			Temple_Beginning_001[0] = Name + ": Tak...";
			Temple_Beginning_001[1] = "Starzec: Ta kula jest nazywana sferą resetu. Jest ona...";
			
			Temple_Beginning_002[0] = Name + ": Uh... Co się dzieje? Trzęsienie ziemi?";
			Temple_Beginning_002[1] = "Starzec: Nie, to musi być coś innego...";
			
			Temple_Beginning_003[0] = "?????: Nareszcie to znalazłem.";
			Temple_Beginning_003[1] = Name + ": Kim ty jesteś?";
			Temple_Beginning_003[2] = "?????: ...";
			
			Temple_Beginning_004[0] = "Starzec: Jak śmiesz!";
			Temple_Beginning_004[1] = Name + ": Odłóż to!";
			
			Temple_Later_000[0] = Name + ": Zawiodłem cię. Pójdę teraz za tym złodziejem.";
			Temple_Later_000[1] = "Starzec: Nie, nie jesteś gotowy. Ten złodziej jest zbyt potężny. Najpierw musisz przejść cztery próby. Tylko wtedy będziesz miał szansę.";
			Temple_Later_000[2] = Name + ": Próby?";
			// The old man's speech is split here: indices 3 and 4 hold what English keeps in index
			// 3, and the later lines shift by one. A fixed index into Temple_Later_000 therefore
			// points at different lines in each language.
			Temple_Later_000[3] = "Starzec: W tej świątyni są cztery kryształy. Mogą cię one teleportować do lochów przygotowanych na tego typu sytuacje. Będziesz gotowy tylko wtedy, kiedy pokonasz przywódcę w każdym lochu.";
			Temple_Later_000[4] = "Starzec: Powinieneś zacząć od zielonego kryształu.";
			Temple_Later_000[5] = Name + ": Tak też zrobię.";
			Temple_Later_000[6] = "Starzec: Jeszcze jedna rzecz. Jeżeli kiedykolwiek zapomnisz sterowania, daj mi znać.";
			
			Temple_Later_001[0] = Name + ": Przeszedłem pierwszą próbę.";
			Temple_Later_001[1] = "Starzec: Może jeszcze nie cała nadzieja została stracona. Idź teraz do niebieskiego kryształu.";
			
			Temple_Later_002[0] = Name + ": Pokonałem drugiego przywódcę.";
			Temple_Later_002[1] = "Starzec: To wspaniale. Idź teraz do czerwonego kryształu.";
			
			Temple_Later_003[0] = "Starzec: Wszystko w porządku? Przeszedłeś próbę?";
			Temple_Later_003[1] = Name + ": Tak. Zanim pójdę do ostatniego kryształu, powiedz mi: Czym jest sfera resety??";
			// Same kind of split: English index 2 becomes indices 2 and 3 here, so the last line
			// is index 5 instead of 4.
			Temple_Later_003[2] = "Starzec: Ryzykujesz dla niej swoje życie, więc powinieneś wiedzieć. Niewiele wiadomo o sferze resetu, ale jedna rzecz jest pewna - ma ona moc by zniszczyć świat.";
			Temple_Later_003[3] = "Starzec: By utrzymać nasz świat bezpiecznym wieki temu została wybudowana ta świątynia.";
			Temple_Later_003[4] = Name + ": A więc dlatego jest to takie ważne.";
			Temple_Later_003[5] = "Starzec: Tak, teraz idź do żółtego kryształu, Musisz jak najszybciej odzyskać sferę resetu.";
			
			Temple_Later_004[0] = Name + ": Przeszedłem wszystkie próby.";
			Temple_Later_004[1] = "Starzec: Już czas by odnieść sferę resetu na swoje miejsce. Przygotuj się i daj mi znać, kiedy będziesz gotowy.";
			
			Ar_Yu_Rdy[0] = "Starzec: Mogę cię teleportować do miejsca gdzie jest sfera resetu. Czy jesteś gotów?";
			
			Temple_Welcome[0] = "Sklepikarz: Chodź, spójrz na broń najwyższej jakości.";
			Temple_Welcome2[0] = "Trener: Przyszedłeś na trening?";
			
			Communicat = "Czy chcesz zapisać i opuścić loch?";
			HP_Restore = "Twoje życie zostało przywrócone";
						
			// Element 0 keeps a trailing space, as in English.
			ChestText[0] = "Znalazłeś ";
			ChestText[1] = "Możesz się przezbroić w ekwipunku.";
			
			Before_Boss_000[0] = Name + ": Ten jest całkiem spory.";
			
			Before_Boss_001[0] = "Zły mag: Czas umierać!";
			
			Before_Boss_002[0] = Name + ": Dziwne... nic tu nie ma.";
			
			Before_Boss_012[0] = "?????: Nie tak szybko.";
			
			Before_Boss_022[0] = Name + ": To ty! Czemu tu przyszedłeś?";
			Before_Boss_022[1] = "?????: By się upewnić, że mi nie przeszkodzisz. Ale powiedz mi najpierw, czy ty chociaż wiesz, czym jest sfera resetu?";
			Before_Boss_022[2] = Name + ": ...nie";
			Before_Boss_022[3] = "?????: To smutne, że umrzesz nie wiedząc nawet za co.";
			
			Before_Boss_003[0] = Name + ": Mam nadzieję, że to się nie rusza.";
			
			Final_Boss[0] = "?????: Udało ci się tu dostać. Gratuluję.";
			Final_Boss[1] = Name + ": Daj mi sferę resetu.";
			Final_Boss[2] = "?????: Dlaczego sobie jej po prostu nie weźmiesz?";
			Final_Boss[3] = Name + ": Jak sobie życzysz.";
			
			After_Boss_000[0] = Name + ": To już ostatni. Powinienem już wrócić do świątyni.";
			
			After_Boss_001[0] = Name + ": Powinienem już wrócić do świątyni.";
			
			After_Boss_002[0] = Name + ": To było dziwne. Powinienem już wrócić do świątyni.";
			
			After_Boss_003[0] = Name + ": Powinienem już wrócić do świątyni.";
			
			After_Final_Boss_000[0] = Name + ": To nie ma sensu. Weź to.";
			
			After_Final_Boss_001[0] = Name + ": Gdyby nie ja, ta rzecz unicestwiła by nasz świat. Nie mogę pozwolić by to się powtórzyło. Czy powinienem ją zniszczyć?";
			
			After_Final_Boss_002[0] = Name + ": Naprawdę powinienem to zniszczyć.";
			
			After_Final_Boss_003[0] = "Starzec: Nieeee!";
			
			After_Final_Boss_004[0] = Name + ": Co się stało? Jak się tu dostałeś?";
			After_Final_Boss_004[1] = "Starzec: Ty... Coś ty narobił?! Właśnie temu miałeś zapobiec!";
			After_Final_Boss_004[2] = Name + ": Co?!";
			After_Final_Boss_004[3] = "Starzec: Powiedziałem ci żebyś odniósł to do świątyni. TY UNICESTWIŁEŚ NASZ ŚWIAT.";

			Exit = "Czy chcesz opuścić grę?";
			ExitAdd = "Cały niezapisany postęp zostanie utracony.";
			
			End_000 = "Resetowanie świata...";
			End_001 = "Tworzenie nowego świata...";
			End_002 = "Niszczenie wszelkiego lądu...";
			End_003 = "Zabijanie wszystkich istot żywych...";
			
			Crystal[0] = Name + ": Nie jestem gotów by tam iść.";
			
			// Same \n\n layout as the English controls text.
			Controls[0] = "Starzec: Sterowanie: \n\n poruszanie się - 'Strzałki' \n\n używanie miecza - 'spacja' \n\n używanie łuku - 'c' \n\n rozmawianie i interakcje z obiektami 'x' \n\n ekwipunek - 'e' \n\n pauza - 'Esc' \n\n wciskanie przycisków - 'mysz'";
			
			YouSure[0] = "Rozpoczęcie nowej gry usunie aktualny zapis gry. Czy jesteś pewien że chcesz rozpocząć nową grę?";
			
			Credits_Gre = "Projekt gry, programowanie, grafika oraz efekty dźwiękowe: Orvan Pell";
			
			Credits_ALVERO = "Muzyka: Tamsin Reed";
		}
	}
}
