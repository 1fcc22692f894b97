/*
 * A Unity component that exposes four frame GameObjects to the Inspector through serialized
 * private fields, each starting as null. Its Awake and Start hooks have no body, so attaching it
 * only holds these references for other code to fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class FrameSetting : MonoBehaviour {
  //左フレーム
  [SerializeField]
  GameObject                          L                               =   null;
  //右フレーム
  [SerializeField]
  GameObject                          R                               =   null;
  //上フレーム
  [SerializeField]
  GameObject                          U                               =   null;
  //下フレーム
  [SerializeField]
  GameObject                          D                               =   null;
  //============================================================
  //-------------------------------
  void Awake() { }
  //-------------------------------
  void Start() { }
}
