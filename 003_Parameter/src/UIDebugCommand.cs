/*
 * Declares UIDebugCommand as a UI2D subclass that adds no members of its own.
 */
using UnityEngine;

public class UIDebugCommand:UI2D {
    //------------------------------
    //------------------------------
}
