/*
 * Groups static helpers WORLD_2D_MAT, Assert and Break; Assert and Break take an optional message.
 */
using UnityEngine;

namespace Typedefine {
    //--------------------
    public static class Macro {
        //--------------------
        public static void WORLD_2D_MAT(GameObject go, int baseW, int baseH) {}
        public static void Assert(bool condition, string text = "") {}
        public static void Break(string text = "") {}
    }
}
