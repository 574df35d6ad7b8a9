/*
 * Declares the form's shared state and the constructor that fills a tyre catalog, creates the
 * controls and seeds them from a settings object. Data moves one way here. Each newWheel call adds
 * a size to Wheels, a loop copies WheelIndex into two separate ArrayLists, and InitializeComponent
 * builds the controls. Values from CurrentSettings then become text-box strings, and the two lists
 * become the wheel combo boxes' data sources. The constructor only reads the settings object and
 * never writes to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;

using WindowsApplication1;

namespace TelbeVik
{
    public partial class NTOForm : System.Windows.Forms.Form
    {
        #region ////////////////////////////////////// Variables ///////////////////////////////////////////////
        // Global Variables
        // Classes
        MemoryEditingTools memTools = new MemoryEditingTools();
        /// <summary>
        /// Created with the form, so its defaults are ready before the constructor copies them into
        /// the text boxes. Replacing this object later leaves the boxes showing the old values
        /// until they are set again.
        /// </summary>
        public GlobalSettings CurrentSettings = new GlobalSettings();           // (Engine, Gbox, Tyres etc) all instanciated within
        /// <summary>
        /// Starts as a zero handle. OpenProcess below also returns zero on failure, so zero here
        /// means no process is open.
        /// </summary>
        public IntPtr ProcessHandle = new IntPtr(0);
        public bool Running = true;
        string CurrentDirectory = "";
        /// <summary>
        /// ServerName and LFSVersion are public and start as empty strings, so any reader must
        /// allow for the empty case until they are set.
        /// </summary>
        public String ServerName = "";                  // Set all 3 Server settings in Form1
        public String LFSVersion = "";                  //
        MemoryEditingToolsTC memToolsTC = new MemoryEditingToolsTC();
        /// <summary>
        /// Host and Port are public, so code outside the form can change where a connection goes.
        /// The constructor never reads either of them.
        /// </summary>
        public String Host = "203.0.113.10";                                            // Local server ip address
        public int Port = 3000;                                                         // Server port number
        String username = "";                                                           // Your Outgauge Username 
        /// <summary>
        /// Public and created with the form, so outside code gets a non-null list from construction
        /// on.
        /// </summary>
        public listPlayers listOfPlayers = new listPlayers();                           // Connected Players
        /// <summary>
        /// Untyped ArrayLists, so their items are Wheel only by convention. The constructor adds
        /// one entry per WheelIndex key to each list before InitializeComponent. Each list later
        /// becomes one combo box's DataSource.
        /// </summary>
        ArrayList WheelShopFront = new ArrayList();
        ArrayList WheelShopRear = new ArrayList();
        /// <summary>
        /// Filled by the newWheel calls at the top of the constructor, which run before any control
        /// exists. WheelIndex enumeration order then decides the combo box order.
        /// </summary>
        public WheelBank Wheels = new WheelBank();
        /// <summary>
        /// Both thread fields stay null until assigned, so code that joins or checks them must test
        /// for null first.
        /// </summary>
        System.Threading.Thread scannerThread;          // Scanner
        System.Threading.Thread dynoWindowThread;       // Dyno window
        Connection tc;                                  // Tweak Controller
        /// <summary>
        /// All four state flags start false, so the form begins out of game, not launching, with no
        /// dyno request and with server use not allowed.
        /// </summary>
        bool DynoRequest = false;
        bool ServerAllowed = false;                     // Server allowed
        bool Ingame = false;
        bool launching = false;
        /// <summary>
        /// Declared uint to match the dwProcessId parameter of OpenProcess below, so it can be
        /// passed without a cast.
        /// </summary>
        uint ProcID;
        /// <summary>
        /// Null until a process object is assigned. MemoryEditingTools.NameOf returns an empty
        /// string instead of throwing when such a process has exited.
        /// </summary>
        System.Diagnostics.Process LFSProcess;
        // Injected blocks: address and size of each, freed when its feature is switched off
        IntPtr DynoSpyPtr; int DynoSpySize;
        /// <summary>
        /// Each pointer in this list starts at zero, and AllocProcMem also returns zero when
        /// allocation fails, so zero stands both for no block and for a failed attempt. Releasing a
        /// zero pointer makes VirtualFreeEx fail, and FreeProcMem then throws Win32Exception, so
        /// check a pointer before freeing it.
        /// </summary>
        IntPtr revBouncerPtr; int revBouncerSize;
        IntPtr WheelShopPtr; int WheelShopSize;
        IntPtr CamberPtr; int CamberSize;
        IntPtr WheelTrackPtr; int WheelTrackSize;
        IntPtr RubberCompoundPtr; int RubberCompoundSize;
        IntPtr SpeedometerHudPtr; int SpeedometerHudSize;
        IntPtr SpeedometerDashPtr; int SpeedometerDashSize;
        IntPtr WeightPtr; int WeightSize;
        IntPtr TurboOverriderPtr; int TurboOverriderSize;
        IntPtr TurboPressurePtr; int TurboPressureSize;
        IntPtr SuperchargerPrePtr; int SuperchargerPreSize;
        IntPtr SuperchargerPostPtr; int SuperchargerPostSize;
        IntPtr DisplacementPtr; int DisplacementSize;
        IntPtr EngLayoutPtr; int EngLayoutSize;
        IntPtr CylindersPtr; int CylindersSize;
        IntPtr DriveTypePtr; int DriveTypeSize;
        IntPtr GearBoxTypePtr; int GearBoxTypeSize;
        IntPtr GearsPtr; int GearsSize;
        IntPtr PowerPtr; int PowerSize;
        IntPtr TorquePtr; int TorqueSize;
        IntPtr Torque2Ptr; int Torque2Size;
        IntPtr RevLimPtr; int RevLimSize;
        IntPtr TurboLagPtr; int TurboLagSize;
        IntPtr EnginePosPtr; int EnginePosSize;
        IntPtr EngineWeightPtr; int EngineWeightSize;

        /// <summary>
        /// bInheritHandle is an int, where 0 means false. The call returns a zero IntPtr on
        /// failure, and a handle it opens stays open until it is passed to CloseHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcessId);
        #endregion

        /// <summary>
        /// Builds the tyre catalog, then creates the controls, then copies the defaults held in
        /// CurrentSettings into the edit boxes and binds the wheel lists. Controls exist only after
        /// InitializeComponent, so any step that touches a control must stay below that call.
        /// </summary>
        public NTOForm()
        {
            #region ////////////////////////////////////// Custom Wheels /////////////////////////////////////////////////

            // Width, Height, Radius, Rim
            // (Rim in meters for now)
            
            Wheels.newWheel("240/35R11", 0.24f, 0.24f, 0.35f, 0.1397f);
            // Each entry takes a size name, the width in metres twice, the aspect ratio as a
            // fraction, and the rim value in metres. The second argument repeats the first in
            // every entry here. For 220/40R11, 220 mm gives 0.22, 40 gives 0.4, and the rim is 11
            // in × 0.0254 / 2 = 0.1397, so the rim value is half the nominal rim diameter.
            Wheels.newWheel("220/40R11", 0.22f, 0.22f, 0.4f, 0.1397f);
            // R12 gives 12 × 0.0254 / 2 = 0.1524.
            Wheels.newWheel("220/40R12", 0.22f, 0.22f, 0.4f, 0.1524f);
            // R17 gives 17 × 0.0254 / 2 = 0.2159. Entries are not grouped by rim size, so call
            // order carries no meaning.
            Wheels.newWheel("225/40R17", 0.225f, 0.225f, 0.4f, 0.2159f);
            // 255/35R17: 255 mm gives 0.255 and 35 gives 0.35, so the sidewall is 0.255 × 0.35 ≈
            // 0.089 m. Added to the rim value 0.2159, that gives an outer radius near 0.305 m.
            Wheels.newWheel("255/35R17", 0.255f, 0.255f, 0.35f, 0.2159f);
            // Ratios are fractions, not percentages, so 30 becomes 0.3. Every ratio argument in
            // this catalog stays below 1.
            Wheels.newWheel("295/30R17", 0.295f, 0.295f, 0.3f, 0.2159f);
            // 315/25R17 has the lowest ratio of these four R17 sizes, 0.25, so its sidewall is
            // 0.315 × 0.25 ≈ 0.079 m.
            Wheels.newWheel("315/25R17", 0.315f, 0.315f, 0.25f, 0.2159f);
            // Flotation sizes are given as overall diameter / width - rim, all in inches. Width
            // 9.0 in × 0.0254 = 0.2286, rounded to 0.229. The ratio is the sidewall height over
            // the width: (23 - 13) / 2 = 5 in, and 5 / 9 ≈ 0.56. The rim is 13 × 0.0254 / 2 =
            // 0.1651.
            Wheels.newWheel("23.0/9.0-13", 0.229f, 0.229f, 0.56f, 0.1651f);             
            // Width 17.0 in gives 0.4318, rounded to 0.432. Sidewall (36 - 16) / 2 = 10 in, so 10
            // / 17 ≈ 0.59. The rim is 16 × 0.0254 / 2 = 0.2032.
            Wheels.newWheel("36.0/17.0-16", 0.432f, 0.432f, 0.59f, 0.2032f);            
            // Width 19.5 in gives 0.4953, rounded to 0.495. Sidewall (33 - 15) / 2 = 9 in, so 9 /
            // 19.5 ≈ 0.46. The rim is 15 × 0.0254 / 2 = 0.1905.
            Wheels.newWheel("33.0/19.5-15", 0.495f, 0.495f, 0.46f, 0.1905f);
            // R10 gives 10 × 0.0254 / 2 = 0.127.
            Wheels.newWheel("165/70R10", 0.165f, 0.165f, 0.7f, 0.127f);                  
            // R12 uses 0.1524 again, the same constant as 220/40R12 above, so equal rim sizes
            // share one exact value.
            Wheels.newWheel("175/70R12", 0.175f, 0.175f, 0.7f, 0.1524f);                 
            // From here the R13 entries use 0.1651, which is 13 × 0.0254 / 2, the same value the
            // flotation size 23.0/9.0-13 uses.
            Wheels.newWheel("380/35R13", 0.38f, 0.38f, 0.35f, 0.1651f);                      
            // Same width as the line above with a lower ratio: the sidewall is 0.38 × 0.3 = 0.114
            // m, against 0.38 × 0.35 = 0.133 m.
            Wheels.newWheel("380/30R13", 0.38f, 0.38f, 0.3f, 0.1651f);                   
            // 305/50R13: 0.305 × 0.5 ≈ 0.153 m, the tallest sidewall of the three 305 mm R13
            // sizes.
            Wheels.newWheel("305/50R13", 0.305f, 0.305f, 0.5f, 0.1651f);                 
            Wheels.newWheel("305/40R13", 0.305f, 0.305f, 0.4f, 0.1651f);                 
            Wheels.newWheel("305/35R13", 0.305f, 0.305f, 0.35f, 0.1651f);                
            Wheels.newWheel("285/50R13", 0.285f, 0.285f, 0.5f, 0.1651f);                 
            // 285/40R13: 0.285 × 0.4 = 0.114 m sidewall.
            Wheels.newWheel("285/40R13", 0.285f, 0.285f, 0.4f, 0.1651f);                 
            Wheels.newWheel("285/35R13", 0.285f, 0.285f, 0.35f, 0.1651f);                
            Wheels.newWheel("265/50R13", 0.265f, 0.265f, 0.5f, 0.1651f);                 
            Wheels.newWheel("265/40R13", 0.265f, 0.265f, 0.4f, 0.1651f);                 
            Wheels.newWheel("265/35R13", 0.265f, 0.265f, 0.35f, 0.1651f);                
            Wheels.newWheel("255/50R13", 0.255f, 0.255f, 0.5f, 0.1651f);                 
            Wheels.newWheel("255/40R13", 0.255f, 0.255f, 0.4f, 0.1651f);                 
            Wheels.newWheel("245/50R13", 0.245f, 0.245f, 0.5f, 0.1651f);                 
            Wheels.newWheel("245/40R13", 0.245f, 0.245f, 0.4f, 0.1651f);                 
            Wheels.newWheel("235/50R13", 0.235f, 0.235f, 0.5f, 0.1651f);                 
            Wheels.newWheel("235/40R13", 0.235f, 0.235f, 0.4f, 0.1651f);                 
            Wheels.newWheel("220/50R13", 0.22f, 0.22f, 0.5f, 0.1651f);                   
            // 220/40R13 shares width and ratio with 220/40R11 and 220/40R12; only the last
            // argument differs among the three.
            Wheels.newWheel("220/40R13", 0.22f, 0.22f, 0.4f, 0.1651f);                   
            Wheels.newWheel("215/50R13", 0.215f, 0.215f, 0.5f, 0.1651f);                 
            Wheels.newWheel("215/45R13", 0.215f, 0.215f, 0.45f, 0.1651f);                
            Wheels.newWheel("205/60R13", 0.205f, 0.205f, 0.6f, 0.1651f);                 
            Wheels.newWheel("205/50R13", 0.205f, 0.205f, 0.5f, 0.1651f);
            Wheels.newWheel("195/60R13", 0.195f, 0.195f, 0.6f, 0.1651f);                 
            Wheels.newWheel("195/50R13", 0.195f, 0.195f, 0.5f, 0.1651f);                 
            // 185/80R13: 80 gives 0.8, the highest ratio used in the catalog, shared with the
            // other 80-series R13 sizes. The sidewall is 0.185 × 0.8 = 0.148 m.
            Wheels.newWheel("185/80R13", 0.185f, 0.185f, 0.8f, 0.1651f);                 
            Wheels.newWheel("185/70R13", 0.185f, 0.185f, 0.7f, 0.1651f);                 
            Wheels.newWheel("185/60R13", 0.185f, 0.185f, 0.6f, 0.1651f);                 
            Wheels.newWheel("175/80R13", 0.175f, 0.175f, 0.8f, 0.1651f);                 
            Wheels.newWheel("175/70R13", 0.175f, 0.175f, 0.7f, 0.1651f);                 
            Wheels.newWheel("175/50R13", 0.175f, 0.175f, 0.5f, 0.1651f);                 
            Wheels.newWheel("165/80R13", 0.165f, 0.165f, 0.8f, 0.1651f);                 
            // 165/65R13: a ratio such as 65 keeps two decimals, 0.65.
            Wheels.newWheel("165/65R13", 0.165f, 0.165f, 0.65f, 0.1651f);                
            Wheels.newWheel("155/80R13", 0.155f, 0.155f, 0.8f, 0.1651f);                 
            Wheels.newWheel("155/70R13", 0.155f, 0.155f, 0.7f, 0.1651f);                 
            // 145/80R13: 145 mm gives 0.145, the narrowest width in the catalog.
            Wheels.newWheel("145/80R13", 0.145f, 0.145f, 0.8f, 0.1651f);                 
            Wheels.newWheel("145/70R13", 0.145f, 0.145f, 0.7f, 0.1651f);                 
            // R14 gives 14 × 0.0254 / 2 = 0.1778.
            Wheels.newWheel("185/60R14", 0.185f, 0.185f, 0.6f, 0.1778f);                 
            Wheels.newWheel("185/70R14", 0.185f, 0.185f, 0.7f, 0.1778f);                 
            Wheels.newWheel("195/50R14", 0.195f, 0.195f, 0.5f, 0.1778f);                 
            Wheels.newWheel("195/60R14", 0.195f, 0.195f, 0.6f, 0.1778f);                 
            Wheels.newWheel("195/70R14", 0.195f, 0.195f, 0.7f, 0.1778f);                 
            Wheels.newWheel("205/55R14", 0.205f, 0.205f, 0.55f, 0.1778f);                
            Wheels.newWheel("205/60R14", 0.205f, 0.205f, 0.6f, 0.1778f);                 
            Wheels.newWheel("205/70R14", 0.205f, 0.205f, 0.7f, 0.1778f);                 
            // 225/40R14: 0.225 × 0.4 = 0.09 m sidewall on the 0.1778 rim value.
            Wheels.newWheel("225/40R14", 0.225f, 0.225f, 0.4f, 0.1778f);                 
            Wheels.newWheel("235/35R14", 0.235f, 0.235f, 0.35f, 0.1778f);                
            Wheels.newWheel("235/40R14", 0.235f, 0.235f, 0.4f, 0.1778f);                 
            Wheels.newWheel("235/45R14", 0.235f, 0.235f, 0.45f, 0.1778f);                
            Wheels.newWheel("235/50R14", 0.235f, 0.235f, 0.5f, 0.1778f);                 
            Wheels.newWheel("235/55R14", 0.235f, 0.235f, 0.55f, 0.1778f);                
            Wheels.newWheel("245/50R14", 0.245f, 0.245f, 0.5f, 0.1778f);                 
            Wheels.newWheel("265/40R14", 0.265f, 0.265f, 0.4f, 0.1778f);                 
            Wheels.newWheel("265/35R14", 0.265f, 0.265f, 0.35f, 0.1778f);                
            Wheels.newWheel("275/40R14", 0.275f, 0.275f, 0.4f, 0.1778f);                 
            // 275/35R14: 0.275 × 0.35 ≈ 0.096 m sidewall.
            Wheels.newWheel("275/35R14", 0.275f, 0.275f, 0.35f, 0.1778f);                
            Wheels.newWheel("285/35R14", 0.285f, 0.285f, 0.35f, 0.1778f);                
            Wheels.newWheel("285/30R14", 0.285f, 0.285f, 0.3f, 0.1778f);                 
            Wheels.newWheel("295/35R14", 0.295f, 0.295f, 0.35f, 0.1778f);                
            Wheels.newWheel("295/30R14", 0.295f, 0.295f, 0.3f, 0.1778f);                 
            Wheels.newWheel("305/35R14", 0.305f, 0.305f, 0.35f, 0.1778f);                
            Wheels.newWheel("305/30R14", 0.305f, 0.305f, 0.3f, 0.1778f);                 
            Wheels.newWheel("335/30R14", 0.335f, 0.335f, 0.3f, 0.1778f);                 
            Wheels.newWheel("335/25R14", 0.335f, 0.335f, 0.25f, 0.1778f);                
            // Entries need not be sorted by ratio: here 25 comes before 30 and 35, the reverse of
            // the 335 mm pair just above.
            Wheels.newWheel("355/25R14", 0.355f, 0.355f, 0.25f, 0.1778f);                
            Wheels.newWheel("355/30R14", 0.355f, 0.355f, 0.3f, 0.1778f);
            Wheels.newWheel("355/35R14", 0.355f, 0.355f, 0.35f, 0.1778f);                
            // 380/30R14: 0.38 is the widest metric width in the catalog, shared with the 380 mm
            // R13 pair; only the flotation widths 0.432 and 0.495 are larger.
            Wheels.newWheel("380/30R14", 0.38f, 0.38f, 0.3f, 0.1778f);                   
            Wheels.newWheel("380/35R14", 0.38f, 0.38f, 0.35f, 0.1778f);                  
            Wheels.newWheel("380/40R14", 0.38f, 0.38f, 0.4f, 0.1778f);                   
            // The R15 entries start here with 0.1905, the 15 × 0.0254 / 2 value also used by
            // 33.0/19.5-15.
            Wheels.newWheel("375/35R15", 0.375f, 0.375f, 0.35f, 0.1905f);                
            Wheels.newWheel("375/30R15", 0.375f, 0.375f, 0.3f, 0.1905f);                 
            Wheels.newWheel("355/35R15", 0.355f, 0.355f, 0.35f, 0.1905f);                
            Wheels.newWheel("355/30R15", 0.355f, 0.355f, 0.3f, 0.1905f);                 
            Wheels.newWheel("355/25R15", 0.355f, 0.355f, 0.25f, 0.1905f);                
            Wheels.newWheel("345/35R15", 0.345f, 0.345f, 0.35f, 0.1905f);
            Wheels.newWheel("345/30R15", 0.345f, 0.345f, 0.3f, 0.1905f);                 
            Wheels.newWheel("345/25R15", 0.345f, 0.345f, 0.25f, 0.1905f);                
            Wheels.newWheel("335/30R15", 0.335f, 0.335f, 0.3f, 0.1905f);                 
            // 295/50R15: 0.295 × 0.5 ≈ 0.148 m sidewall.
            Wheels.newWheel("295/50R15", 0.295f, 0.295f, 0.5f, 0.1905f);
            Wheels.newWheel("285/40R15", 0.285f, 0.285f, 0.4f, 0.1905f);                 
            Wheels.newWheel("285/35R15", 0.285f, 0.285f, 0.35f, 0.1905f);                
            Wheels.newWheel("285/30R15", 0.285f, 0.285f, 0.3f, 0.1905f);                 
            Wheels.newWheel("275/40R15", 0.275f, 0.275f, 0.4f, 0.1905f);
            Wheels.newWheel("275/35R15", 0.275f, 0.275f, 0.35f, 0.1905f);                
            Wheels.newWheel("265/40R15", 0.265f, 0.265f, 0.4f, 0.1905f);                 
            Wheels.newWheel("265/35R15", 0.265f, 0.265f, 0.35f, 0.1905f);
            Wheels.newWheel("255/45R15", 0.255f, 0.255f, 0.45f, 0.1905f);
            Wheels.newWheel("255/40R15", 0.255f, 0.255f, 0.4f, 0.1905f);
            Wheels.newWheel("255/35R15", 0.255f, 0.255f, 0.35f, 0.1905f);                
            // 235/75R15: 75 gives 0.75, the highest ratio among the R15 entries, so the sidewall
            // is 0.235 × 0.75 ≈ 0.176 m.
            Wheels.newWheel("235/75R15", 0.235f, 0.235f, 0.75f, 0.1905f);                
            Wheels.newWheel("235/60R15", 0.235f, 0.235f, 0.6f, 0.1905f);                 
            Wheels.newWheel("235/50R15", 0.235f, 0.235f, 0.5f, 0.1905f);                 
            Wheels.newWheel("235/45R15", 0.235f, 0.235f, 0.45f, 0.1905f);                
            Wheels.newWheel("235/40R15", 0.235f, 0.235f, 0.4f, 0.1905f);                 
            Wheels.newWheel("235/35R15", 0.235f, 0.235f, 0.35f, 0.1905f);
            Wheels.newWheel("225/75R15", 0.225f, 0.225f, 0.75f, 0.1905f);                
            Wheels.newWheel("225/60R15", 0.225f, 0.225f, 0.6f, 0.1905f);                 
            Wheels.newWheel("225/50R15", 0.225f, 0.225f, 0.5f, 0.1905f);                 
            Wheels.newWheel("225/40R15", 0.225f, 0.225f, 0.4f, 0.1905f);                 
            Wheels.newWheel("215/75R15", 0.215f, 0.215f, 0.75f, 0.1905f);                
            Wheels.newWheel("215/70R15", 0.215f, 0.215f, 0.7f, 0.1905f);                 
            // Millimetre widths become metres by dividing by 1000, so 215 becomes 0.215.
            Wheels.newWheel("215/65R15", 0.215f, 0.215f, 0.65f, 0.1905f);
            Wheels.newWheel("215/60R15", 0.215f, 0.215f, 0.6f, 0.1905f);                 
            Wheels.newWheel("215/50R15", 0.215f, 0.215f, 0.5f, 0.1905f);                 
            Wheels.newWheel("215/45R15", 0.215f, 0.215f, 0.45f, 0.1905f);                
            Wheels.newWheel("215/40R15", 0.215f, 0.215f, 0.4f, 0.1905f);                 
            Wheels.newWheel("205/75R15", 0.205f, 0.205f, 0.75f, 0.1905f);                
            Wheels.newWheel("205/70R15", 0.205f, 0.205f, 0.7f, 0.1905f);                 
            Wheels.newWheel("205/65R15", 0.205f, 0.205f, 0.65f, 0.1905f);                
            Wheels.newWheel("205/60R15", 0.205f, 0.205f, 0.6f, 0.1905f);                 
            Wheels.newWheel("205/55R15", 0.205f, 0.205f, 0.55f, 0.1905f);                
            Wheels.newWheel("205/50R15", 0.205f, 0.205f, 0.5f, 0.1905f);                 
            // 205/40R15: 0.205 × 0.4 = 0.082 m sidewall.
            Wheels.newWheel("205/40R15", 0.205f, 0.205f, 0.4f, 0.1905f);                 
            Wheels.newWheel("195/65R15", 0.195f, 0.195f, 0.65f, 0.1905f);                
            Wheels.newWheel("195/60R15", 0.195f, 0.195f, 0.6f, 0.1905f);                 
            Wheels.newWheel("195/55R15", 0.195f, 0.195f, 0.55f, 0.1905f);                
            Wheels.newWheel("195/50R15", 0.195f, 0.195f, 0.5f, 0.1905f);                 
            Wheels.newWheel("195/45R15", 0.195f, 0.195f, 0.45f, 0.1905f);                
            Wheels.newWheel("195/40R15", 0.195f, 0.195f, 0.4f, 0.1905f);                 
            Wheels.newWheel("185/70R15", 0.185f, 0.185f, 0.7f, 0.1905f);                 
            Wheels.newWheel("185/65R15", 0.185f, 0.185f, 0.65f, 0.1905f);                
            // 185/55R15 ends the R15 run. The next entries switch rim value, so the rim size in a
            // name and the last argument must change together.
            Wheels.newWheel("185/55R15", 0.185f, 0.185f, 0.55f, 0.1905f);                     
            // R16 entries use 0.2032.
            Wheels.newWheel("355/30R16", 0.355f, 0.355f, 0.3f, 0.2032f);                     
            Wheels.newWheel("355/25R16", 0.355f, 0.355f, 0.25f, 0.2032f);                   
            Wheels.newWheel("345/30R16", 0.345f, 0.345f, 0.3f, 0.2032f);                     
            Wheels.newWheel("345/25R16", 0.345f, 0.345f, 0.25f, 0.2032f);                       
            Wheels.newWheel("335/35R16", 0.335f, 0.335f, 0.35f, 0.2032f);                    
            Wheels.newWheel("335/30R16", 0.335f, 0.335f, 0.3f, 0.2032f);                     
            Wheels.newWheel("315/35R16", 0.315f, 0.315f, 0.35f, 0.2032f);                    
            Wheels.newWheel("315/30R16", 0.315f, 0.315f, 0.3f, 0.2032f);                     
            Wheels.newWheel("305/35R16", 0.305f, 0.305f, 0.35f, 0.2032f);                    
            Wheels.newWheel("305/30R16", 0.305f, 0.305f, 0.3f, 0.2032f);                     
            Wheels.newWheel("295/35R16", 0.295f, 0.295f, 0.35f, 0.2032f);                    
            Wheels.newWheel("295/30R16", 0.295f, 0.295f, 0.3f, 0.2032f);                     
            Wheels.newWheel("285/40R16", 0.285f, 0.285f, 0.4f, 0.2032f);                     
            Wheels.newWheel("285/35R16", 0.285f, 0.285f, 0.35f, 0.2032f);                    
            Wheels.newWheel("285/30R16", 0.285f, 0.285f, 0.3f, 0.2032f);                     
            // 275/40R16: 0.275 × 0.4 = 0.11 m sidewall.
            Wheels.newWheel("275/40R16", 0.275f, 0.275f, 0.4f, 0.2032f);                     
            Wheels.newWheel("275/35R16", 0.275f, 0.275f, 0.35f, 0.2032f);                    
            Wheels.newWheel("265/40R16", 0.265f, 0.265f, 0.4f, 0.2032f);                     
            Wheels.newWheel("265/35R16", 0.265f, 0.265f, 0.35f, 0.2032f);                    
            Wheels.newWheel("245/50R16", 0.245f, 0.245f, 0.5f, 0.2032f);                     
            Wheels.newWheel("245/45R16", 0.245f, 0.245f, 0.45f, 0.2032f);                    
            Wheels.newWheel("245/40R16", 0.245f, 0.245f, 0.4f, 0.2032f);                     
            Wheels.newWheel("235/50R16", 0.235f, 0.235f, 0.5f, 0.2032f);                     
            Wheels.newWheel("225/55R16", 0.225f, 0.225f, 0.55f, 0.2032f);                    
            Wheels.newWheel("235/40R16", 0.235f, 0.235f, 0.4f, 0.2032f);                     
            Wheels.newWheel("235/35R16", 0.235f, 0.235f, 0.35f, 0.2032f);                    
            Wheels.newWheel("225/50R16", 0.225f, 0.225f, 0.5f, 0.2032f);                     
            Wheels.newWheel("225/45R16", 0.225f, 0.225f, 0.45f, 0.2032f);                    
            Wheels.newWheel("215/45R16", 0.215f, 0.215f, 0.45f, 0.2032f);                    
            Wheels.newWheel("205/55R16", 0.205f, 0.205f, 0.55f, 0.2032f);                    
            Wheels.newWheel("205/50R16", 0.205f, 0.205f, 0.5f, 0.2032f);                     
            Wheels.newWheel("205/45R16", 0.205f, 0.205f, 0.45f, 0.2032f);                    
            Wheels.newWheel("195/50R16", 0.195f, 0.195f, 0.5f, 0.2032f);                     
            // 195/45R16: 0.195 × 0.45 ≈ 0.088 m sidewall on 0.2032.
            Wheels.newWheel("195/45R16", 0.195f, 0.195f, 0.45f, 0.2032f);                    
            // The R17 entries resume here with 0.2159, the value used by the four R17 sizes near
            // the top.
            Wheels.newWheel("365/35R17", 0.365f, 0.365f, 0.35f, 0.2159f);                    
            Wheels.newWheel("365/30R17", 0.365f, 0.365f, 0.3f, 0.2159f);                     
            Wheels.newWheel("365/25R17", 0.365f, 0.365f, 0.25f, 0.2159f);                    
            Wheels.newWheel("355/35R17", 0.355f, 0.355f, 0.35f, 0.2159f);                    
            Wheels.newWheel("355/30R17", 0.355f, 0.355f, 0.3f, 0.2159f);                     
            // 355/25R17: 0.355 × 0.25 ≈ 0.089 m, about the same sidewall as 255/35R17 near the
            // top.
            Wheels.newWheel("355/25R17", 0.355f, 0.355f, 0.25f, 0.2159f);
            Wheels.newWheel("335/35R17", 0.335f, 0.335f, 0.35f, 0.2159f);
            Wheels.newWheel("335/30R17", 0.335f, 0.335f, 0.3f, 0.2159f);
            Wheels.newWheel("315/35R17", 0.315f, 0.315f, 0.35f, 0.2159f);
            // 295/40R17: 0.295 × 0.4 = 0.118 m sidewall.
            Wheels.newWheel("295/40R17", 0.295f, 0.295f, 0.4f, 0.2159f);
            Wheels.newWheel("295/35R17", 0.295f, 0.295f, 0.35f, 0.2159f);
            Wheels.newWheel("285/40R17", 0.285f, 0.285f, 0.4f, 0.2159f);
            Wheels.newWheel("285/35R17", 0.285f, 0.285f, 0.35f, 0.2159f);
            Wheels.newWheel("275/40R17", 0.275f, 0.275f, 0.4f, 0.2159f);
            Wheels.newWheel("275/35R17", 0.275f, 0.275f, 0.35f, 0.2159f);
            Wheels.newWheel("265/40R17", 0.265f, 0.265f, 0.4f, 0.2159f);
            Wheels.newWheel("255/45R17", 0.255f, 0.255f, 0.45f, 0.2159f);
            Wheels.newWheel("255/40R17", 0.255f, 0.255f, 0.4f, 0.2159f);
            Wheels.newWheel("245/45R17", 0.245f, 0.245f, 0.45f, 0.2159f);                    
            Wheels.newWheel("245/40R17", 0.245f, 0.245f, 0.4f, 0.2159f);                     
            Wheels.newWheel("235/55R17", 0.235f, 0.235f, 0.55f, 0.2159f);                    
            Wheels.newWheel("235/50R17", 0.235f, 0.235f, 0.5f, 0.2159f);
            Wheels.newWheel("235/45R17", 0.235f, 0.235f, 0.45f, 0.2159f);                    
            Wheels.newWheel("235/40R17", 0.235f, 0.235f, 0.4f, 0.2159f);                     
            Wheels.newWheel("225/55R17", 0.225f, 0.225f, 0.55f, 0.2159f);                    
            Wheels.newWheel("225/50R17", 0.225f, 0.225f, 0.5f, 0.2159f);
            Wheels.newWheel("225/45R17", 0.225f, 0.225f, 0.45f, 0.2159f);                     
            Wheels.newWheel("215/50R17", 0.215f, 0.215f, 0.5f, 0.2159f);
            Wheels.newWheel("215/45R17", 0.215f, 0.215f, 0.45f, 0.2159f);
            Wheels.newWheel("215/40R17", 0.215f, 0.215f, 0.4f, 0.2159f);                     
            Wheels.newWheel("205/55R17", 0.205f, 0.205f, 0.55f, 0.2159f);                    
            Wheels.newWheel("205/50R17", 0.205f, 0.205f, 0.5f, 0.2159f);                     
            Wheels.newWheel("205/45R17", 0.205f, 0.205f, 0.45f, 0.2159f);                    
            Wheels.newWheel("205/40R17", 0.205f, 0.205f, 0.4f, 0.2159f);                     
            // R18 gives 18 × 0.0254 / 2 = 0.2286.
            Wheels.newWheel("375/25R18", 0.375f, 0.375f, 0.25f, 0.2286f);                    
            Wheels.newWheel("375/30R18", 0.375f, 0.375f, 0.3f, 0.2286f);                     
            Wheels.newWheel("375/35R18", 0.375f, 0.375f, 0.35f, 0.2286f);                    
            Wheels.newWheel("355/25R18", 0.355f, 0.355f, 0.25f, 0.2286f);                    
            Wheels.newWheel("355/30R18", 0.355f, 0.355f, 0.3f, 0.2286f);                     
            Wheels.newWheel("355/35R18", 0.355f, 0.355f, 0.35f, 0.2286f);                    
            Wheels.newWheel("335/35R18", 0.335f, 0.335f, 0.35f, 0.2286f);                    
            Wheels.newWheel("335/30R18", 0.335f, 0.335f, 0.3f, 0.2286f);                     
            Wheels.newWheel("345/35R18", 0.345f, 0.345f, 0.35f, 0.2286f);                    
            Wheels.newWheel("345/30R18", 0.345f, 0.345f, 0.3f, 0.2286f);                     
            Wheels.newWheel("345/25R18", 0.345f, 0.345f, 0.25f, 0.2286f);                    
            Wheels.newWheel("315/30R18", 0.315f, 0.315f, 0.3f, 0.2286f);                     
            Wheels.newWheel("295/35R18", 0.295f, 0.295f, 0.35f, 0.2286f);                    
            Wheels.newWheel("295/30R18", 0.295f, 0.295f, 0.3f, 0.2286f);
            // 285/40R18: 0.285 × 0.4 = 0.114 m sidewall on 0.2286.
            Wheels.newWheel("285/40R18", 0.285f, 0.285f, 0.4f, 0.2286f);
            Wheels.newWheel("285/35R18", 0.285f, 0.285f, 0.35f, 0.2286f);
            Wheels.newWheel("285/30R18", 0.285f, 0.285f, 0.3f, 0.2286f);
            Wheels.newWheel("275/40R18", 0.275f, 0.275f, 0.4f, 0.2286f);
            Wheels.newWheel("275/35R18", 0.275f, 0.275f, 0.35f, 0.2286f);
            Wheels.newWheel("265/40R18", 0.265f, 0.265f, 0.4f, 0.2286f);
            Wheels.newWheel("265/35R18", 0.265f, 0.265f, 0.35f, 0.2286f);
            Wheels.newWheel("255/55R18", 0.255f, 0.255f, 0.55f, 0.2286f);
            Wheels.newWheel("255/45R18", 0.255f, 0.255f, 0.45f, 0.2286f);
            Wheels.newWheel("255/40R18", 0.255f, 0.255f, 0.4f, 0.2286f);
            Wheels.newWheel("255/35R18", 0.255f, 0.255f, 0.35f, 0.2286f);                    
            Wheels.newWheel("245/45R18", 0.245f, 0.245f, 0.45f, 0.2286f);                    
            Wheels.newWheel("245/40R18", 0.245f, 0.245f, 0.4f, 0.2286f);                     
            Wheels.newWheel("245/35R18", 0.245f, 0.245f, 0.35f, 0.2286f);
            // 235/50R18: 0.235 × 0.5 ≈ 0.118 m sidewall.
            Wheels.newWheel("235/50R18", 0.235f, 0.235f, 0.5f, 0.2286f);
            Wheels.newWheel("235/40R18", 0.235f, 0.235f, 0.4f, 0.2286f);
            Wheels.newWheel("235/35R18", 0.235f, 0.235f, 0.35f, 0.2286f);
            Wheels.newWheel("225/45R18", 0.225f, 0.225f, 0.45f, 0.2286f);
            Wheels.newWheel("225/40R18", 0.225f, 0.225f, 0.4f, 0.2286f);
            Wheels.newWheel("215/45R18", 0.215f, 0.215f, 0.45f, 0.2286f);                    
            // R19 gives 19 × 0.0254 / 2 = 0.2413.
            Wheels.newWheel("375/25R19", 0.375f, 0.375f, 0.25f, 0.2413f);                    
            Wheels.newWheel("375/30R19", 0.375f, 0.375f, 0.3f, 0.2413f);                     
            Wheels.newWheel("375/35R19", 0.375f, 0.375f, 0.35f, 0.2413f);
            Wheels.newWheel("355/25R19", 0.355f, 0.355f, 0.25f, 0.2413f);
            Wheels.newWheel("355/30R19", 0.355f, 0.355f, 0.3f, 0.2413f);
            Wheels.newWheel("355/35R19", 0.355f, 0.355f, 0.35f, 0.2413f);
            Wheels.newWheel("335/35R19", 0.335f, 0.335f, 0.35f, 0.2413f);
            // 335/30R19: 0.335 × 0.3 ≈ 0.1 m sidewall.
            Wheels.newWheel("335/30R19", 0.335f, 0.335f, 0.3f, 0.2413f);
            Wheels.newWheel("345/35R19", 0.345f, 0.345f, 0.35f, 0.2413f);
            Wheels.newWheel("345/30R19", 0.345f, 0.345f, 0.3f, 0.2413f);
            Wheels.newWheel("345/25R19", 0.345f, 0.345f, 0.25f, 0.2413f);
            // 315/25R19: 0.315 × 0.25 ≈ 0.079 m, the same sidewall as 315/25R17 on a larger rim
            // value.
            Wheels.newWheel("315/25R19", 0.315f, 0.315f, 0.25f, 0.2413f);
            Wheels.newWheel("305/30R19", 0.305f, 0.305f, 0.3f, 0.2413f);
            Wheels.newWheel("295/30R19", 0.295f, 0.295f, 0.3f, 0.2413f);                     
            Wheels.newWheel("285/35R19", 0.285f, 0.285f, 0.35f, 0.2413f);                    
            Wheels.newWheel("285/30R19", 0.285f, 0.285f, 0.3f, 0.2413f);                     
            // 275/45R19: 0.275 × 0.45 ≈ 0.124 m sidewall.
            Wheels.newWheel("275/45R19", 0.275f, 0.275f, 0.45f, 0.2413f);                    
            Wheels.newWheel("275/40R19", 0.275f, 0.275f, 0.4f, 0.2413f);                     
            Wheels.newWheel("275/35R19", 0.275f, 0.275f, 0.35f, 0.2413f);                    
            Wheels.newWheel("275/30R19", 0.275f, 0.275f, 0.3f, 0.2413f);                     
            Wheels.newWheel("265/35R19", 0.265f, 0.265f, 0.35f, 0.2413f);                    
            Wheels.newWheel("265/30R19", 0.265f, 0.265f, 0.3f, 0.2413f);
            Wheels.newWheel("255/40R19", 0.255f, 0.255f, 0.4f, 0.2413f);
            Wheels.newWheel("255/35R19", 0.255f, 0.255f, 0.35f, 0.2413f);
            Wheels.newWheel("255/30R19", 0.255f, 0.255f, 0.3f, 0.2413f);                     
            Wheels.newWheel("245/45R19", 0.245f, 0.245f, 0.45f, 0.2413f);                    
            Wheels.newWheel("245/40R19", 0.245f, 0.245f, 0.4f, 0.2413f);                     
            Wheels.newWheel("245/35R19", 0.245f, 0.245f, 0.35f, 0.2413f);                    
            Wheels.newWheel("245/30R19", 0.245f, 0.245f, 0.3f, 0.2413f);                     
            Wheels.newWheel("235/45R19", 0.235f, 0.235f, 0.45f, 0.2413f);                    
            Wheels.newWheel("235/40R19", 0.235f, 0.235f, 0.4f, 0.2413f);                     
            Wheels.newWheel("235/35R19", 0.235f, 0.235f, 0.35f, 0.2413f);
            Wheels.newWheel("225/40R19", 0.225f, 0.225f, 0.4f, 0.2413f);
            Wheels.newWheel("225/35R19", 0.225f, 0.225f, 0.35f, 0.2413f);
            // R20 gives 20 × 0.0254 / 2 = 0.254.
            Wheels.newWheel("305/25R20", 0.305f, 0.305f, 0.25f, 0.254f);                     
            // 295/40R20: 0.295 × 0.4 = 0.118 m, the tallest sidewall among the R20 entries.
            Wheels.newWheel("295/40R20", 0.295f, 0.295f, 0.4f, 0.254f);                      
            Wheels.newWheel("295/25R20", 0.295f, 0.295f, 0.25f, 0.254f);                     
            Wheels.newWheel("285/30R20", 0.285f, 0.285f, 0.3f, 0.254f);                      
            Wheels.newWheel("285/25R20", 0.285f, 0.285f, 0.25f, 0.254f);                     
            Wheels.newWheel("275/40R20", 0.275f, 0.275f, 0.4f, 0.254f);                      
            Wheels.newWheel("275/35R20", 0.275f, 0.275f, 0.35f, 0.254f);                     
            Wheels.newWheel("275/30R20", 0.275f, 0.275f, 0.3f, 0.254f);                      
            // 275/25R20: 0.275 × 0.25 ≈ 0.069 m sidewall.
            Wheels.newWheel("275/25R20", 0.275f, 0.275f, 0.25f, 0.254f);                     
            Wheels.newWheel("265/35R20", 0.265f, 0.265f, 0.35f, 0.254f);                     
            Wheels.newWheel("255/35R20", 0.255f, 0.255f, 0.35f, 0.254f);                     
            Wheels.newWheel("255/30R20", 0.255f, 0.255f, 0.3f, 0.254f);                      
            Wheels.newWheel("245/40R20", 0.245f, 0.245f, 0.4f, 0.254f);                      
            Wheels.newWheel("245/35R20", 0.245f, 0.245f, 0.35f, 0.254f);                     
            Wheels.newWheel("245/30R20", 0.245f, 0.245f, 0.3f, 0.254f);                      
            // 235/30R20 is the last R20 entry: 0.235 × 0.3 ≈ 0.07 m sidewall.
            Wheels.newWheel("235/30R20", 0.235f, 0.235f, 0.3f, 0.254f);                      
            // R21 gives 21 × 0.0254 / 2 = 0.2667.
            Wheels.newWheel("295/35R21", 0.295f, 0.295f, 0.35f, 0.2667f);                    
            Wheels.newWheel("295/30R21", 0.295f, 0.295f, 0.3f, 0.2667f);                     
            // 295/25R21: 0.295 × 0.25 ≈ 0.074 m sidewall.
            Wheels.newWheel("295/25R21", 0.295f, 0.295f, 0.25f, 0.2667f);                    
            Wheels.newWheel("285/30R21", 0.285f, 0.285f, 0.3f, 0.2667f);                     
            Wheels.newWheel("255/35R21", 0.255f, 0.255f, 0.35f, 0.2667f);                    
            // 255/30R21: 0.255 × 0.3 ≈ 0.077 m, the same sidewall as 255/30R22 below.
            Wheels.newWheel("255/30R21", 0.255f, 0.255f, 0.3f, 0.2667f);                     
            Wheels.newWheel("245/35R21", 0.245f, 0.245f, 0.35f, 0.2667f);                    
            // R22 gives 22 × 0.0254 / 2 = 0.2794.
            Wheels.newWheel("295/25R22", 0.295f, 0.295f, 0.25f, 0.2794f);                    
            // 265/30R22: 0.265 × 0.3 ≈ 0.08 m sidewall.
            Wheels.newWheel("265/30R22", 0.265f, 0.265f, 0.3f, 0.2794f);                     
            // 255/30R22 is the last size added before the shop lists are built from WheelIndex.
            Wheels.newWheel("255/30R22", 0.255f, 0.255f, 0.3f, 0.2794f);                     
            
            // The shop lists take their order from enumerating WheelIndex, not from the order of
            // the calls above. That order is what the combo boxes display.
            foreach(KeyValuePair<string, Wheel> pair in Wheels.WheelIndex){
            	// Looks up once per key, so each shop list gets exactly one entry for each name in
            	// WheelIndex, holding whatever find returns.
            	Wheel wheel = Wheels.find(pair.Key);
            
            	// Front and rear each get their own list. Two combo boxes bound to one list share
            	// a single CurrencyManager through the form's BindingContext, so choosing a front
            	// wheel would also move the rear selection.
            	WheelShopFront.Add(wheel);
                // Adding to both lists in the same pass keeps them the same length and order, so a
                // given index names the same size in the front and rear combo boxes.
                WheelShopRear.Add(wheel);
                }
            
            #endregion
            
            // Creates every designer control. The catalog above touches no control, so it can run
            // first, but everything below reads or writes controls and must follow this call.
            InitializeComponent();          

            
            
            // Set Default Values for Torque , Power and Launch Control in Gui Menu
            
            // Engine Torque ( Nm )
            TorquetextBox1.Text =CurrentSettings.CurrentEngine.Torque.ToString();       
            // ToString above formats with the current culture, so a fractional value shows that
            // culture's decimal separator, for example "0,5" instead of "0.5". Reading these boxes
            // back must use the same culture.
            TorquetextBox1.Refresh();
            
            // Engine Torque with turbo (at high revs) ( Nm )
            Torque2textBox1.Text =CurrentSettings.CurrentEngine.Torque2.ToString();       
            // Torque2 is read from the same CurrentEngine and formatted with the same
            // current-culture ToString as Torque above.
            Torque2textBox1.Refresh();
            
            // Engine Power (BHP)
            PowertextBox1.Text = CurrentSettings.CurrentEngine.Power.ToString();         
            // Power goes through the same culture-dependent formatting, so reading the box back
            // under a different culture may fail to parse or give a different number.
            PowertextBox1.Refresh();
            
            // Engine TurboLag
            TurboLagtextBox1.Text = CurrentSettings.CurrentEngine.TurboLag.ToString();         
            TurboLagtextBox1.Refresh();
            
            // Engine Cylinders
            CylinderstextBox1.Text = CurrentSettings.CurrentEngine.Cylinders.ToString();
            // Cylinders and Displacement come from the same CurrentEngine instance as the torque
            // values, so all the engine boxes show one engine object as read at this moment.
            CylinderstextBox1.Refresh();
            
            // Engine Displacement (cc)
            DisplacementtextBox1.Text = CurrentSettings.CurrentEngine.Displacement.ToString();
            DisplacementtextBox1.Refresh();
            
            // LFS RPM Delay
            RPMDelayBox.Text = CurrentSettings.RPMMaxDelay.ToString();
            // With the default RPMMaxDelay of 10, float ToString gives "10" with no decimal part.
            RPMDelayBox.Refresh();
            
            // LFS RPM Drop
            RPMDroptBox.Text = CurrentSettings.RPMDrop.ToString();
            // The default RPMDrop of 300 shows as "300".
            RPMDroptBox.Refresh();
            
            // Launch Control RPM
            LaunchLimitertextBox1.Text = CurrentSettings.LaunchRPM.ToString();	         	
            // LaunchRPM also defaults to 300, so this box and RPMDroptBox start with the same
            // text.
            LaunchLimitertextBox1.Refresh();

            // Speedometer
            SpeedometertextBox1.Text = CurrentSettings.Speedometer_Value.ToString();	         	
            // The default 200 shows as "200"; a value such as 200.5 would show with the culture's
            // decimal separator.
            SpeedometertextBox1.Refresh();
            
            // Turbo Pressure
            TurboPressureBox1.Text = CurrentSettings.CurrentEngine.TurboPressure.ToString();
            // TurboPressure comes from CurrentEngine rather than from a GlobalSettings field,
            // unlike the delay, drop, launch and speedometer values above.
            TurboPressureBox1.Refresh();
            
            // Set Default Values 
            RubberCompoundcomboBox1.SelectedIndex = 5; // Intermediates
            // SelectedIndex throws ArgumentOutOfRangeException when the index is past the end of
            // the designer's item list. Index 5 above needs at least six rubber compounds, and
            // index 0 needs at least one gearbox type. The trailing comments hold only while the
            // designer keeps that item order.
            GearBoxTypecomboBox1.SelectedIndex = 0; 	// Sequential
            
            // Wheels
            FrontWheelcomboBox1.DataSource = WheelShopFront;
            // "Name" and "ItemValue" are property names looked up on each list item by reflection
            // when binding. Renaming those properties on Wheel without changing these strings
            // breaks the binding. An unknown ValueMember makes the assignment throw
            // ArgumentException.
            FrontWheelcomboBox1.DisplayMember = "Name";
            // With ValueMember set, SelectedValue returns the ItemValue of the chosen Wheel rather
            // than the Wheel itself.
            FrontWheelcomboBox1.ValueMember = "ItemValue";

            // Bound to the rear's own list for the same reason as the front, so the two selections
            // move independently.
            RearWheelcomboBox1.DataSource = WheelShopRear;
            // These are the same property names as the front box, so renaming a property on Wheel
            // means updating all four strings.
            RearWheelcomboBox1.DisplayMember = "Name";
            // Assigning a non-empty DataSource selects index 0, so both combo boxes start on the
            // first size WheelIndex enumerates, even though their lists are separate.
            RearWheelcomboBox1.ValueMember = "ItemValue";
            
            CustomWS.Refresh();
            
            // The default 240 shows as "240" in cWF1.
            cWF1.Text = CurrentSettings.CustomWheelF1.ToString();
            cWF1.Refresh();
            
            // The default 40 shows as "40".
            cWF2.Text = CurrentSettings.CustomWheelF2.ToString();
            cWF2.Refresh();
            
            // The default 15 shows as "15". All six custom boxes hold whole numbers at start, so
            // no decimal separator appears in them.
            cWF3.Text = CurrentSettings.CustomWheelF3.ToString();
            cWF3.Refresh();
            
            // The rear boxes take the B values, whose defaults equal the front ones, so cWB1 to
            // cWB3 also start as 240, 40 and 15.
            cWB1.Text = CurrentSettings.CustomWheelB1.ToString();
            cWB1.Refresh();
            
            cWB2.Text = CurrentSettings.CustomWheelB2.ToString();
            cWB2.Refresh();
            
            cWB3.Text = CurrentSettings.CustomWheelB3.ToString();
            // After this last box the constructor ends with every default shown; no step here has
            // written to CurrentSettings.
            cWB3.Refresh();                  
            
        }

    }
}
