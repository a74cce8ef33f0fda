/*
 * Holds the application's shared state as internal static fields that any code in the assembly
 * reads and writes through the class name. The fields have no locking, and their values last for
 * the whole process. Fields with no initializer start at their type defaults: null for strings, 0
 * for numbers, false for bools.
 */
namespace AlvoTor
{ 
    class GlobalClass
    {
        internal static string conGlobal;
        internal static string itemId;
        internal static string userId;
        internal static string userRank;
        internal static string qkItemid;
        internal static long sessionId;
        internal static string certification;
        internal static string qualityCode;
        internal static int mainIndex;
        internal static int baseIndex;
        internal static int subIndex;
        internal static string cmpIndex;
        internal static string searchQuery;
        internal static string valueSelected;
        internal static string searchQueryKeyUp;
        internal static string formHeading;
        internal static string gridColumnSize;
        internal static string valContactname;
        internal static string valcontactDesg;
        internal static int indexCode;
        /// <summary>
        /// These strings start as empty rather than null, so they can be concatenated or compared
        /// before anything assigns them.
        /// </summary>
        internal static string quotationNo = "";
        internal static string qkQuotationNo = "";
        internal static string qtnoPrice = "";
        internal static string qtnoDocuments = "";
        internal static string IpAddress = "";
        /// <summary>
        /// This flag is stored as the text "false", not as a bool, so code that reads it must
        /// compare strings.
        /// </summary>
        internal static string flagPosition = "false";
        internal static int gridWidth = 809;
        internal static int nextFlag = 0;
        /// <summary>
        /// Each of these rev flags is a separate switch, and all of them start false.
        /// </summary>
        internal static bool revBasic = false;
        internal static bool revDefault = false;
        internal static bool revSizing = false;
        internal static bool revActuator = false;
        internal static bool revAirset = false;
        internal static bool revAccessories = false;
        internal static bool revCodification = false;
        internal static bool revPainting = false;
        internal static bool revQuality = false;
        internal static bool revStroking = false;
        internal static bool revVP = false;
        internal static bool revIP = false;
        internal static bool revPT = false;
        internal static bool revSV = false;
        internal static bool revExp = false;
        internal static bool revCF = false;
        internal static bool revLS = false;
        internal static bool revAL = false;
        internal static bool revJB = false;
        internal static bool revVB = false;
        internal static bool revQEV = false;
        internal static bool revNoice = false;
        internal static bool revDV = false;
        internal static bool revSP = false;
        internal static bool revCG = false;
        internal static bool revPG = false;
        internal static bool revAddon = false;
        internal static string hideIndex = "";
        /// <summary>
        /// This is computed once, during static initialization, from the folder of the running
        /// executable. A startup folder X gives X\bin\, and the trailing separator lets a file name
        /// be appended directly.
        /// </summary>
        internal static string reportPath = string.Concat(System.Windows.Forms.Application.StartupPath, "\\bin\\");
        internal static int custEdit = 0;
    }
}
