/*
 * Declares no members of its own; all of its behaviour comes from Game_Control_Parent.
 */
using UnityEngine;

public class Room_Control_Componenet : Game_Control_Parent {
}
