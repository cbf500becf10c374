/*
 * Plain shared game state. The static fields (money, game speed, AddWeapon, equipped weapons)
 * exist once for the whole game; the others belong to each component instance.
 */
using UnityEngine;

public class Variables_Container : MonoBehaviour {
	
	public float X;
	public float Y;
	public int AllEnemies;
	public bool BlockCamera = true;
	public bool BlockMovement;
	public bool BlockFunctions;
	public static int Money;
	public static long Game_Speed = 1;
	
	public bool HideGUI;
	public bool HideMoney;
	
	public int HP;
	
	public static int AddWeapon;
	
	public static int EquipedSword;
	public static int EquipedBow;
	
	public bool BossInfo;
	
	public int WorkingPillars;
}
