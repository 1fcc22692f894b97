namespace Parameter.Player
{
	// アバター
	[global::System.Serializable]
	public class Avatar
    {
		// （性別）
		public Definition.Gender Gender = 0;

		// （種族）
		public Definition.Race Race = 0;

		// （クラス）
		public Definition.ArksClass ArksClass = 0;

        // 身長倍率(形状31パーセンタイル)
        public float HeightScale = 1f;

		// 顔（アセット）
		public int FaceAssign = 0;

		// 顔刺青（アセット）
		public int FacepaintAssign = 0;

		// 髪型（アセット）
		public int HairAssign = 0;

		// （アクセサリ有無）
		public bool IsAccessory = false;

		// アクセサリ（アセット）
		public int AccessoryAssign = 0;

		// アクセサリオフセット座標X
		public int AccessoryOffsetX = 0;

		// アクセサリオフセット座標Y
		public int AccessoryOffsetY = 0;

		// アクセサリオフセット座標Z
		public int AccessoryOffsetZ = 0;

		// 基本色（基本色）
		public ColorPicker.Indexer MainColor = new ColorPicker.Indexer();

		// カラー
		public ColorPicker.Indexer CosColor = new ColorPicker.Indexer();

		// 補色1（補色１）
		public ColorPicker.Indexer SubColor1 = new ColorPicker.Indexer();

		// 補色2（補色２）
		public ColorPicker.Indexer SubColor2 = new ColorPicker.Indexer();

		// 補色3（補色３）
		public ColorPicker.Indexer SubColor3 = new ColorPicker.Indexer();

		// 瞳の色（瞳色）
		public ColorPicker.Indexer EyeColor = new ColorPicker.Indexer();

		// 髪色（髪色）
        public ColorPicker.Indexer HairColor = new ColorPicker.Indexer();

        // 成分（体）
        public FigureParam.Indexer FigureBody = new FigureParam.Indexer(0, 0, 0);

		// 成分（腕）
        public FigureParam.Indexer FigureArm = new FigureParam.Indexer(0, 0, 0);

		// 成分（足）
        public FigureParam.Indexer FigureLeg = new FigureParam.Indexer(0, 0, 0);

		// 成分（おっぱい）
        public FigureParam.Indexer FigureBreasts = new FigureParam.Indexer(0, 0, 0);

		// 成分（顔）
        public FigureParam.Indexer FigureFace = new FigureParam.Indexer(0, 0, 0);

		// 成分（フェイスパーツ）
        public FigureParam.Indexer FigureFaceparts = new FigureParam.Indexer(0, 0, 0);

		// 成分（目）
        public FigureParam.Indexer FigureEye = new FigureParam.Indexer(0, 0, 0);

		// 成分（鼻１）
        public FigureParam.Indexer FigureNose1 = new FigureParam.Indexer(0, 0, 0);

		// 成分（鼻２）
        public FigureParam.Indexer FigureNose2 = new FigureParam.Indexer(0, 0, 0);

		// 成分（口）
        public FigureParam.Indexer FigureLip = new FigureParam.Indexer(0, 0, 0);


		// 成分（耳）
		public FigureParam.Indexer FigureEar = new FigureParam.Indexer(0, 0, 0);
    }
}
