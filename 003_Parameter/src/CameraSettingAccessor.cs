/// <summary>
/// カメラ設定へのアクセスを行うためのクラス
/// </summary>
public class CameraSettingAccessor
{
    /// <summary>
    /// カットイン演出のカメラ設定データ
    /// </summary>
    public struct CutInCameraSettingData
    {
        /// <summary>
        /// These fields mirror the public fields of the CutInCameraSetting component one to one, so
        /// a component's values can be copied into this value type.
        /// </summary>
        public CutInCameraSetting.MovePattern Pattern;
        public float DistanceBegin;
        public float DistanceEnd;
        public float AngleBegin;
        public float AngleEnd;
        public float Frame;
        public bool Reverse;

        /// <summary>
        /// Arguments are stored unchanged; nothing checks that the Begin and End values are ordered
        /// or that the frame count is positive.
        /// </summary>
        public CutInCameraSettingData(CutInCameraSetting.MovePattern _pattern, float _distanceBegin, float _distanceEnd, float _angleBegin, float _angleEnd, float _frame, bool _reverse)
        {
            this.Pattern = _pattern;
            this.DistanceBegin = _distanceBegin;
            this.DistanceEnd = _distanceEnd;
            this.AngleBegin = _angleBegin;
            this.AngleEnd = _angleEnd;
            this.Frame = _frame;
            this.Reverse = _reverse;
        }
    }

    /// <summary>
    /// フレンドの攻撃演出のカメラ設定データ
    /// </summary>
    public struct FriendAttackCameraSettingData
    {
        //カメラの距離調整係数
        public float DistanceRatio;
    }

    /// <summary>
    /// カメラ設定のID
    /// </summary>
    public enum ID
    {
        /// <summary>
        /// Ten camera setting IDs, from FirstFront = 0 through Technic03 = 9.
        /// </summary>
        FirstFront,
        Attack01,
        Attack02,
        Attack03,
        PhotonArts01,
        PhotonArts02,
        PhotonArts03,
        Technic01,
        Technic02,
        Technic03,
    }

    //カメラ設定データのリスト
    private static CutInCameraSettingData[] settings = null;
}
