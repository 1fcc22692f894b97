/// <summary>
/// Describes how imported character appearance data is laid out, and declares helpers that map
/// assign IDs to model and texture numbers for each body part. ImportData gathers everything for
/// one character: its type, race, gender, weapon and costume kinds, an equip flag and assign number
/// for each part, accessory offsets, a height scale, colour choices and figure shape parameters.
/// Each static helper takes a figure configuration and one or more assign numbers, and writes its
/// results through ref parameters, so the caller supplies the variables that receive the model and
/// texture numbers. Face and eye helpers take a face paint assign as well as a face assign.
/// ILLEGAL_MODEL_DUMMY_ID holds -1 as a reserved model number.
/// </summary>
public class PlayerInformationConverter
{
    /// <summary>
    /// A plain data holder; because it is a class, the converter and its caller work on the same
    /// instance rather than on copies.
    /// </summary>
    public class ImportData
    {
        public PlayerFigure.CharacterType CharacterType;

        public Definition.Race Race;
        public Definition.Gender Gender;

          public Definition.WeaponType WeaponType;
        public Definition.Item.TypeID CostumeItemType;

        public bool IsEquipWeapon;
        /// <summary>
        /// WeaponAssign is the only field with an explicit initializer, and its value equals the
        /// default anyway, so every assign number starts at 0 and every equip flag starts false.
        /// </summary>
        public int WeaponAssign=0;

        public bool IsEquipCostume ;
        public int CostumeAssign;

        /// <summary>
        /// IsCastCostume is a flag on its own, with no matching assign number.
        /// </summary>
        public bool IsCastCostume ;

        public bool IsEquipBody ;
        public int BodyAssign;

        public bool IsEquipArm ;
        public int ArmAssign;

        public bool IsEquipLeg ;
        public int LegAssign;

        public int FaceAssign;
        public int FacepaintAssign;

        /// <summary>
        /// IsEquipEye has no eye assign beside it; the next field is HairAssign, and hair has no
        /// equip flag of its own.
        /// </summary>
        public bool IsEquipEye ;
        public int HairAssign;

        public bool IsEquipAccessory ;
        public int AccessoryAssign;
        /// <summary>
        /// One integer offset per axis, stored apart from AccessoryAssign, so moving an accessory
        /// means changing these three fields and not the assign number.
        /// </summary>
        public int AccessoryOffsetX;
        public int AccessoryOffsetY;
        public int AccessoryOffsetZ;


        public bool IsEquipMag ;
        public int MagAssign;

        /// <summary>
        /// This is the only floating-point field, and it is 0 until assigned.
        /// </summary>
        public float HeightScale;

        /// <summary>
        /// Colour fields use ColorPicker.Indexer and shape fields use FigureParam.Indexer; until
        /// they are assigned they hold the type's default value, which is null if that type is a
        /// class.
        /// </summary>
        public ColorPicker.Indexer CosColor ;
        public ColorPicker.Indexer MainColor ;
        public ColorPicker.Indexer SubColor1 ;
        public ColorPicker.Indexer SubColor2 ;
        public ColorPicker.Indexer SubColor3 ;

        public ColorPicker.Indexer EyeColor ;
        public ColorPicker.Indexer HairColor ;

        public ColorPicker.Indexer MagColor ;

        public FigureParam.Indexer FigureBody ;
        public FigureParam.Indexer FigureArm ;
        public FigureParam.Indexer FigureLeg ;
        public FigureParam.Indexer FigureBreasts ;

        public FigureParam.Indexer FigureFace ;
        public FigureParam.Indexer FigureFaceparts ;
        public FigureParam.Indexer FigureEye ;
        public FigureParam.Indexer FigureNose1 ;
        public FigureParam.Indexer FigureNose2 ;
        public FigureParam.Indexer FigureLip ;
        public FigureParam.Indexer FigureEar ;

    };

    /// <summary>
    /// As a const, this is fixed at compile time and inlined wherever it is used.
    /// </summary>
    private const int ILLEGAL_MODEL_DUMMY_ID = -1;
    //----------------------------------------
    public PlayerInformationConverter()
    {
    }


    //--------------------------------------------------------
    protected static  void DummyAssignId2DummmyModel_Body(
                                                           PlayerFigure.Configuration _configuration,
                                                           int assignBody,
                                                           ref int _bodyModel,
                                                           ref int _bodyTexture)
    {

        
    }

    //--------------------------------------------------------
    protected static void DummyAssignId2DummmyModel_Arm(
                                                           PlayerFigure.Configuration _configuration,
                                                           int assignArm,
                                                           ref int _armModel,
                                                           ref int _armTexture
        )
    {

    }

    //--------------------------------------------------------
    protected static void    DummyAssignId2DummmyModel_Leg(
                                                           PlayerFigure.Configuration _configuration,
                                                           int assignLeg,
                                                           ref int _legModel,
                                                           ref int _legTexture
        )
    {

    }

    //--------------------------------------------------------
    protected static void DummyAssignId2DummmyModel_Face(
                                                           PlayerFigure.Configuration _configuration,
                                                           int assignFace,
                                                            int assignFacePaint,
                                                           ref int _faceModel,
                                                           ref int _facePaintModel,
                                                           ref int _faceTexture,
                                                           ref int _facePaintTexture
        )
    {

    }

    //--------------------------------------------------------
    protected static  void    DummyAssignId2DummmyModel_Eye(
                                                          PlayerFigure.Configuration _configuration,
                                                          int assignFace,
                                                          int assignFacePaint,
                                                          ref int _faceTexture,
                                                          ref int _facePaintTexture
        )
    {

    }

    //--------------------------------------------------------
    protected static  void    DummyAssignId2DummmyModel_Hair(
                                                           PlayerFigure.Configuration _configuration,
                                                           int assignHair,
                                                           ref int _hairModel,
                                                           ref int _hairTexture
        )
    {

    }

    //--------------------------------------------------------
    protected static void    DummyAssignId2DummmyModel_Weapon(
                                                           PlayerFigure.Configuration _configuration,
                                                           int assignHair,
                                                           ref int _weaponModel,
                                                           ref int _weaponTexture
        )
    {

    }

}
