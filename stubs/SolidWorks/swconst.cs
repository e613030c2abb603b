// Stand-in for SolidWorks' constants (SolidWorks.Interop.swconst): the values that ElneRen and the
// SolidWorks stand-in use.
namespace SolidWorks.Interop.swconst
{
    public enum swDocumentTypes_e { swDocNONE = 0, swDocPART = 1, swDocASSEMBLY = 2 }
    public enum swOpenDocOptions_e { swOpenDocOptions_Silent = 1 }
    public enum swSaveAsOptions_e { swSaveAsOptions_Silent = 1 }
    public enum swCustomInfoType_e { swCustomInfoText = 30 }
    public enum swComponentSuppressionState_e { swComponentSuppressed = 0, swComponentFullyResolved = 2 }
}
