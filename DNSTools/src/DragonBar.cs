/*
 * Declares managed views of two COM dual interfaces and three enums so .NET code can drive a
 * native bar object through COM interop. A COM object obtained elsewhere is cast to IDgnBar or
 * DragonBar. The runtime then queries it for the matching GUID and forwards every call through its
 * wrapper, with no managed bodies involved. IDgnBar extends DragonBar and repeats all 39 of its
 * members with identical dispatch IDs, and DragonBarStatusConstants types their Status property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace DNSTools
{
	/// <summary>
	/// The Guid is the interface ID the runtime queries for, so it must match the native
	/// definition. A C# interface deriving from a COM interface does not inherit its vtable slots,
	/// so every DragonBar member is declared again here. With no InterfaceType attribute the
	/// interface is treated as dual, and declaration order fixes each member's vtable slot.
	/// Reordering or inserting members would send early-bound calls to the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("2B53FBA1-5456-4D79-AFD7-21EF6DD26B03")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IDgnBar : DragonBar
	{
		/// <summary>
		/// InternalCall means there is no managed body and the call goes to the COM object. DispId
		/// 1 is the number that late-bound IDispatch callers use, and the message is marshaled as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void ShowMessage([In] ShowMessageFlagsConstants Flags, [MarshalAs(UnmanagedType.BStr)][In] string Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ShowStockMessage([In] ShowMessageFlagsConstants Flags, [In] StockMessageConstants MessageId);

		/// <summary>
		/// The getter and setter share dispatch ID 3 but take two consecutive vtable slots;
		/// assigning dgnbarstatusHidden passes 2 to the native side.
		/// </summary>
		[DispId(3)]
		DragonBarStatusConstants Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		/// <summary>
		/// The handle travels as a 32-bit int, and a bool in a COM interface method is marshaled by
		/// default as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SetSelectAndSay([In] int hWnd, [In] bool Enable);

		/// <summary>
		/// SpecialName with the get_ prefix exposes a native parameterized property getter as a
		/// method: the BSTR result becomes the returned string, and the flags come back through the
		/// out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Message(out MessageConstants Flags);

		[DispId(6)]
		CompatibilityStatusConstants CompatibilityStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
		}

		[DispId(7)]
		DgnDragonBarModeConstants DisplayMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In]
			set;
		}

		/// <summary>
		/// UnmanagedType.Struct on an object return means the native side returns a VARIANT, which
		/// the marshaler converts to the value it holds, so callers cast the result according to
		/// the requested state ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DragonBarState([In] DgnDragonBarStateIDConstants dragonbarStateID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void CloseDragonBar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SpeakerClose();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void PrepareUser();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void OpenDragonPad();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void ShowTAgentWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void ExportCustomWords();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void PlayThatBack();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void ReadThat();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void ShowPerformanceAssistant();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void ShowInteractiveTutorial();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void CheckForUpdates();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void LaunchBrowser(DgnUrlConstants dgnUrl);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void ShowSidebar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void ShowCorrectionWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		void ShowDictationBox();

		/// <summary>
		/// dwFlags is passed as an unsigned 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		void RestoreForegroundWindow(uint dwFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void ShowCommandBrowser();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void ResetAudioCalibration();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void ToggleMicState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		void LoginNAS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		void LogoutNAS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		void ExportCustomizedWords();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		void UpgradeInformation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		void ResetPasswordNAS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void DragonAnywhere();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void ReadTextToImproveAccuracy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		void Upgrade2Legal();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		void ResetProfile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		void ImportProfile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		void ExportProfile();

		/// <summary>
		/// Dispatch ID 39 ends the member list, and members added after it leave earlier slots in
		/// place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		void ShowSubscriptionStatus();
	}
	/// <summary>
	/// xbarActionExpand is implicitly 0 and Collapse is 1. No member is 2, and ShowProfileMenu and
	/// Activate are 3 and 4, so casting 2 yields an unnamed value.
	/// </summary>
	public enum DragonBarExternalActionConstants
	{
		xbarActionExpand,
		xbarActionCollapse = 1,
		xbarActionShowProfileMenu = 3,
		xbarActionActivate = 4
	}
	/// <summary>
	/// Numbering starts at 1 and each member adds one, so dgnbarcmdPlayButton is 2,
	/// dgnbarcmdQuerySelectAndSay is 14 and dgnbarcmdRewindButton is 16. Inserting or reordering a
	/// member shifts every later value away from the native codes.
	/// </summary>
	public enum DragonBarCommandConstants
	{
		dgnbarcmdTranscribeButton = 1,
		dgnbarcmdPlayButton,
		dgnbarcmdStopButton,
		dgnbarcmdSkipBackwardUtteranceButton,
		dgnbarcmdSkipBarwardWordButton,
		dgnbarcmdSkipForwardWordButton,
		dgnbarcmdSkipForwardUtteranceButton,
		dgnbarcmdSlowerPlaybackSpeedButton,
		dgnbarcmdFasterPlaybackSpeedButton,
		dgnbarcmdCorrectionButton,
		dgnbarcmdPlayThatBackMenuItem,
		dgnbarcmdReadThatMenuItem,
		dgnbarcmdStopPlaybackOrReadingMenuItem,
		dgnbarcmdQuerySelectAndSay,
		dgnbarcmdFastForwardButton,
		dgnbarcmdRewindButton
	}
	/// <summary>
	/// No member is 0, so default(DragonBarStatusConstants) is unnamed.
	/// </summary>
	public enum DragonBarStatusConstants
	{
		dgnbarstatusVisible = 1,
		dgnbarstatusHidden
	}
	/// <summary>
	/// FHidden keeps this interface out of type-library browsers. IDgnBar, under its own GUID, must
	/// keep the same member order and dispatch IDs for both views to reach the same native methods.
	/// </summary>
	[Guid("FFC42832-955C-11D4-A972-00105A08F708")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface DragonBar
	{
		/// <summary>
		/// Same dispatch ID and signature as IDgnBar.ShowMessage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void ShowMessage([In] ShowMessageFlagsConstants Flags, [MarshalAs(UnmanagedType.BStr)][In] string Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ShowStockMessage([In] ShowMessageFlagsConstants Flags, [In] StockMessageConstants MessageId);

		[DispId(3)]
		DragonBarStatusConstants Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SetSelectAndSay([In] int hWnd, [In] bool Enable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Message(out MessageConstants Flags);

		[DispId(6)]
		CompatibilityStatusConstants CompatibilityStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
		}

		[DispId(7)]
		DgnDragonBarModeConstants DisplayMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In]
			set;
		}

		/// <summary>
		/// Returns a VARIANT converted to object, as IDgnBar.get_DragonBarState does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DragonBarState([In] DgnDragonBarStateIDConstants dragonbarStateID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void CloseDragonBar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SpeakerClose();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void PrepareUser();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void OpenDragonPad();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void ShowTAgentWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void ExportCustomWords();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void PlayThatBack();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void ReadThat();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void ShowPerformanceAssistant();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void ShowInteractiveTutorial();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void CheckForUpdates();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void LaunchBrowser(DgnUrlConstants dgnUrl);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void ShowSidebar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void ShowCorrectionWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		void ShowDictationBox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		void RestoreForegroundWindow(uint dwFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void ShowCommandBrowser();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void ResetAudioCalibration();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void ToggleMicState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		void LoginNAS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		void LogoutNAS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		void ExportCustomizedWords();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		void UpgradeInformation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		void ResetPasswordNAS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void DragonAnywhere();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void ReadTextToImproveAccuracy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		void Upgrade2Legal();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		void ResetProfile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		void ImportProfile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		void ExportProfile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		void ShowSubscriptionStatus();
	}
}
