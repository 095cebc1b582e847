// Stands in for the dictation engine's COM type library (DNSTools), which can't be had here.
// Written from its callers in AxDNSTools and DNSTools: the enums are declared by the names
// they use and hold no members, because no code names one (their values are the engine's).
namespace DNSTools
{
    // Used by DNSTools (IDgnBar, DragonBar, event methods)
    public enum ShowMessageFlagsConstants { }
    public enum StockMessageConstants { }
    public enum MessageConstants { }
    public enum CompatibilityStatusConstants { }
    public enum DgnDragonBarStateIDConstants { }
    public enum DgnUrlConstants { }
    public enum DgnDragonBarModeConstants { }
    public enum DgnDialogConstants { }
    public enum DgnLanguageConstants { }

    // Used by the event interfaces and their argument classes in AxDNSTools
    public enum DgnMicVUConstants { }
    public enum DgnDictationCorrectionReasonConstants { }
    public enum DgnHotKeyHappenedConstants { }
    public enum DgnVDctHiddenBufferStateConstants { }
    public enum DgnRejectionConstants { }

    // Used by the AxHost wrappers in AxDNSTools
    public enum DgnMimicTypeConstants { }
    public enum DgnMimicFormatConstants { }
    public enum DgnTopicDomainConstants { }
    public enum DgnDictationSourceConstants { }
    public enum DgnLoginLogoutRequestConstants { }
    public enum DgnDlgStatusConstants { }
    public enum DgnCompatibilityModuleConstants { }
    public enum DgnEngineOptionConstants { }
    public enum DgnItnOptionConstants { }
    public enum DgnRoamingUserOptionConstants { }
    public enum DgnEngineUIConstants { }
    public enum DgnRecognitionModeConstants { }
    public enum DgnMicOptionConstants { }
    public enum DgnAdminSettingsConstants { }
    public enum EFTPRIVATEFLAGS { }
    public enum EFTPrivateTextType { }
    public enum EFTPrivateCounterType { }
    public enum CREATEFLAGS { }

    /// <summary>
    /// The FILETIME the wrapper's LogMsg passes on: a 64-bit UTC time in two 32-bit halves.
    /// </summary>
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }
}
