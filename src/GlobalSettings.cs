/*
 * Holds every setting as a private field with a default initializer behind a plain get/set
 * property. No property checks ranges, converts units or raises a change event, so values come
 * back exactly as callers stored them, and any validation has to happen before the set.
 */
namespace TelbeVik
{
    /// <summary>
    /// Everything the form applies to the game and saves: the engine, then the chassis, tyre and
    /// driving-aid settings. Each flag records whether its patch is in the game; the defaults are
    /// the designer's initial values.
    /// </summary>
    public class GlobalSettings
    {
        /// <summary>
        /// Starts as a fresh Engine, so CurrentEngine has a value from construction on. The form's
        /// constructor reads Torque, Power and other members from it as soon as the controls exist.
        /// </summary>
        private NTOForm.Engine _CurrentEngine = new NTOForm.Engine();
        /// <summary>
        /// All fourteen flags start false, so a new settings object records no patch as applied.
        /// </summary>
        private bool _DynoSpyFlag = false;
        private bool _SteerlockFlag = false;
        private bool _RevBouncerFlag = false;
        private bool _LaunchLimiterFlag = false;
        private bool _DTDFlag = false;
        private bool _WheelShopFlag = false;
        private bool _CustomWheelShopFlag = false;
        private bool _CamberFlag = false;
        private bool _WheelTrackFlag = false;
        private bool _RubberCompoundFlag = false;
        private bool _TyreWarmersFlag = false;
        private bool _SmokeMaximizerFlag = false;
        private bool _SpeedometerFlag = false;
        private bool _WeightFlag = false;
        /// <summary>
        /// RPMDrop and LaunchRPM both default to 300. The form's constructor formats each with
        /// float ToString, so both boxes start as "300".
        /// </summary>
        private float _RPMDrop = 300f;
        /// <summary>
        /// Default 10, which the form's constructor shows as "10" in RPMDelayBox.
        /// </summary>
        private float _RPMMaxDelay = 10f;
        private float _LaunchRPM = 300f;
        /// <summary>
        /// Default 200, which the form's constructor copies into SpeedometertextBox1 as "200".
        /// </summary>
        private float _Speedometer_Value = 200f;
        private float _Weight = 1200f;
        private float _TyreWarmers_Value = 0f;
        private float _CamberFront = 0f;
        private float _CamberRear = 0f;
        /// <summary>
        /// Front and rear track share the default 0.01, and front and rear camber share 0, so each
        /// pair starts symmetric.
        /// </summary>
        private float _WheelTrackFront = 0.01f;
        private float _WheelTrackRear = 0.01f;
        private float _RimWidth_Value = 1f;
        /// <summary>
        /// The three front values 240, 40 and 15 equal the three rear values below. The form's
        /// constructor copies them into cWF1 to cWF3 and cWB1 to cWB3, so both sets of boxes start
        /// identical.
        /// </summary>
        private float _CustomWheelF1 = 240f;
        private float _CustomWheelF2 = 40f;
        private float _CustomWheelF3 = 15f;
        private float _CustomWheelB1 = 240f;
        private float _CustomWheelB2 = 40f;
        private float _CustomWheelB3 = 15f;
        /// <summary>
        /// Default 5 is the same index the form's constructor sets on RubberCompoundcomboBox1. The
        /// stored value and the shown item agree at start only while both stay 5.
        /// </summary>
        private int _RubberCompound = 5;
        /// <summary>
        /// Both wheel names start null, not empty, so code that reads FrontWheel or RearWheel
        /// before any assignment must handle null.
        /// </summary>
        private string _FrontWheel = null;
        private string _RearWheel = null;

        public NTOForm.Engine CurrentEngine
        {
            get { return _CurrentEngine; }
            set { _CurrentEngine = value; }
        }
        public bool DynoSpyFlag
        {
            get { return _DynoSpyFlag; }
            set { _DynoSpyFlag = value; }
        }
        public bool SteerlockFlag
        {
            get { return _SteerlockFlag; }
            set { _SteerlockFlag = value; }
        }
        public bool RevBouncerFlag
        {
            get { return _RevBouncerFlag; }
            set { _RevBouncerFlag = value; }
        }
        public bool LaunchLimiterFlag
        {
            get { return _LaunchLimiterFlag; }
            set { _LaunchLimiterFlag = value; }
        }
        public bool DTDFlag
        {
            get { return _DTDFlag; }
            set { _DTDFlag = value; }
        }
        public bool WheelShopFlag
        {
            get { return _WheelShopFlag; }
            set { _WheelShopFlag = value; }
        }
        public bool CustomWheelShopFlag
        {
            get { return _CustomWheelShopFlag; }
            set { _CustomWheelShopFlag = value; }
        }
        public bool CamberFlag
        {
            get { return _CamberFlag; }
            set { _CamberFlag = value; }
        }
        public bool WheelTrackFlag
        {
            get { return _WheelTrackFlag; }
            set { _WheelTrackFlag = value; }
        }
        public bool RubberCompoundFlag
        {
            get { return _RubberCompoundFlag; }
            set { _RubberCompoundFlag = value; }
        }
        public bool TyreWarmersFlag
        {
            get { return _TyreWarmersFlag; }
            set { _TyreWarmersFlag = value; }
        }
        public bool SmokeMaximizerFlag
        {
            get { return _SmokeMaximizerFlag; }
            set { _SmokeMaximizerFlag = value; }
        }
        public bool SpeedometerFlag
        {
            get { return _SpeedometerFlag; }
            set { _SpeedometerFlag = value; }
        }
        public bool WeightFlag
        {
            get { return _WeightFlag; }
            set { _WeightFlag = value; }
        }
        /// <summary>
        /// The float properties from here down accept any value, including negative numbers, NaN
        /// and infinity, because each setter stores exactly what it is given.
        /// </summary>
        public float RPMDrop
        {
            get { return _RPMDrop; }
            set { _RPMDrop = value; }
        }
        public float RPMMaxDelay
        {
            get { return _RPMMaxDelay; }
            set { _RPMMaxDelay = value; }
        }
        public float LaunchRPM
        {
            get { return _LaunchRPM; }
            set { _LaunchRPM = value; }
        }
        public float Speedometer_Value
        {
            get { return _Speedometer_Value; }
            set { _Speedometer_Value = value; }
        }
        public float Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        public float TyreWarmers_Value
        {
            get { return _TyreWarmers_Value; }
            set { _TyreWarmers_Value = value; }
        }
        public float CamberFront
        {
            get { return _CamberFront; }
            set { _CamberFront = value; }
        }
        public float CamberRear
        {
            get { return _CamberRear; }
            set { _CamberRear = value; }
        }
        public float WheelTrackFront
        {
            get { return _WheelTrackFront; }
            set { _WheelTrackFront = value; }
        }
        public float WheelTrackRear
        {
            get { return _WheelTrackRear; }
            set { _WheelTrackRear = value; }
        }
        public float RimWidth_Value
        {
            get { return _RimWidth_Value; }
            set { _RimWidth_Value = value; }
        }
        public float CustomWheelF1
        {
            get { return _CustomWheelF1; }
            set { _CustomWheelF1 = value; }
        }
        public float CustomWheelF2
        {
            get { return _CustomWheelF2; }
            set { _CustomWheelF2 = value; }
        }
        public float CustomWheelF3
        {
            get { return _CustomWheelF3; }
            set { _CustomWheelF3 = value; }
        }
        public float CustomWheelB1
        {
            get { return _CustomWheelB1; }
            set { _CustomWheelB1 = value; }
        }
        public float CustomWheelB2
        {
            get { return _CustomWheelB2; }
            set { _CustomWheelB2 = value; }
        }
        public float CustomWheelB3
        {
            get { return _CustomWheelB3; }
            set { _CustomWheelB3 = value; }
        }
        public int RubberCompound
        {
            get { return _RubberCompound; }
            set { _RubberCompound = value; }
        }
        /// <summary>
        /// Stores the string as given; null, empty strings and names absent from the wheel catalog
        /// are all accepted.
        /// </summary>
        public string FrontWheel
        {
            get { return _FrontWheel; }
            set { _FrontWheel = value; }
        }
        public string RearWheel
        {
            get { return _RearWheel; }
            set { _RearWheel = value; }
        }
    }
}
