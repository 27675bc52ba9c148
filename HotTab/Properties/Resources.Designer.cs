using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace HotTab.Properties
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("HotTab.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static Bitmap Background_BrightnessBattery { get { return GetBitmap("Background_BrightnessBattery"); } }
        internal static Bitmap Background_BrightnessBatteryEx { get { return GetBitmap("Background_BrightnessBatteryEx"); } }
        internal static Bitmap Background_VolumeBattery { get { return GetBitmap("Background_VolumeBattery"); } }
        internal static Bitmap Background_VolumeBatteryEx { get { return GetBitmap("Background_VolumeBatteryEx"); } }
        internal static Bitmap Background_VolumeBatteryMuteEx { get { return GetBitmap("Background_VolumeBatteryMuteEx"); } }
        internal static Bitmap BatteryPicture_A { get { return GetBitmap("BatteryPicture_A"); } }
        internal static Bitmap BatteryPicture_B { get { return GetBitmap("BatteryPicture_B"); } }
        internal static Bitmap BatteryPicture_C { get { return GetBitmap("BatteryPicture_C"); } }
        internal static Bitmap BatteryPicture_D { get { return GetBitmap("BatteryPicture_D"); } }

        internal static Icon CAMERA
        {
            get { return (Icon)ResourceManager.GetObject("CAMERA", resourceCulture); }
        }

        internal static Bitmap EN_AdjustBarLevel_0 { get { return GetBitmap("EN_AdjustBarLevel_0"); } }
        internal static Bitmap EN_AdjustBarLevel_1 { get { return GetBitmap("EN_AdjustBarLevel_1"); } }
        internal static Bitmap EN_AdjustBarLevel_2 { get { return GetBitmap("EN_AdjustBarLevel_2"); } }
        internal static Bitmap EN_AdjustBarLevel_3 { get { return GetBitmap("EN_AdjustBarLevel_3"); } }
        internal static Bitmap EN_AdjustBarLevel_4 { get { return GetBitmap("EN_AdjustBarLevel_4"); } }
        internal static Bitmap EN_AdjustBarLevel_5 { get { return GetBitmap("EN_AdjustBarLevel_5"); } }
        internal static Bitmap EN_AdjustBarLevel_6 { get { return GetBitmap("EN_AdjustBarLevel_6"); } }
        internal static Bitmap EN_AdjustBarLevel_7 { get { return GetBitmap("EN_AdjustBarLevel_7"); } }
        internal static Bitmap EN_AdjustBarLevel_8 { get { return GetBitmap("EN_AdjustBarLevel_8"); } }
        internal static Bitmap EN_AutoBrightness_Mark { get { return GetBitmap("EN_AutoBrightness_Mark"); } }
        internal static Bitmap EN_Background_3G { get { return GetBitmap("EN_Background_3G"); } }
        internal static Bitmap EN_Background_4G { get { return GetBitmap("EN_Background_4G"); } }
        internal static Bitmap EN_Background_AllBlack { get { return GetBitmap("EN_Background_AllBlack"); } }
        internal static Bitmap EN_Background_AllBlack_14b { get { return GetBitmap("EN_Background_AllBlack_14b"); } }
        internal static Bitmap EN_Background_Barcode { get { return GetBitmap("EN_Background_Barcode"); } }
        internal static Bitmap EN_Background_BarCodeScanner { get { return GetBitmap("EN_Background_BarCodeScanner"); } }
        internal static Bitmap EN_Background_Battery { get { return GetBitmap("EN_Background_Battery"); } }
        internal static Bitmap EN_Background_BatteryLow { get { return GetBitmap("EN_Background_BatteryLow"); } }
        internal static Bitmap EN_Background_BatteryLow2 { get { return GetBitmap("EN_Background_BatteryLow2"); } }
        internal static Bitmap EN_Background_BatteryLowSmallBattery { get { return GetBitmap("EN_Background_BatteryLowSmallBattery"); } }
        internal static Bitmap EN_Background_BatteryLowWarmSwap { get { return GetBitmap("EN_Background_BatteryLowWarmSwap"); } }
        internal static Bitmap EN_Background_BatteryLowWarmSwap2 { get { return GetBitmap("EN_Background_BatteryLowWarmSwap2"); } }
        internal static Bitmap EN_Background_Block1 { get { return GetBitmap("EN_Background_Block1"); } }
        internal static Bitmap EN_Background_Block10 { get { return GetBitmap("EN_Background_Block10"); } }
        internal static Bitmap EN_Background_Block2 { get { return GetBitmap("EN_Background_Block2"); } }
        internal static Bitmap EN_Background_Block3 { get { return GetBitmap("EN_Background_Block3"); } }
        internal static Bitmap EN_Background_Block4 { get { return GetBitmap("EN_Background_Block4"); } }
        internal static Bitmap EN_Background_Block5 { get { return GetBitmap("EN_Background_Block5"); } }
        internal static Bitmap EN_Background_Block6 { get { return GetBitmap("EN_Background_Block6"); } }
        internal static Bitmap EN_Background_Block7 { get { return GetBitmap("EN_Background_Block7"); } }
        internal static Bitmap EN_Background_Block8 { get { return GetBitmap("EN_Background_Block8"); } }
        internal static Bitmap EN_Background_Block9 { get { return GetBitmap("EN_Background_Block9"); } }
        internal static Bitmap EN_Background_Bluetooth { get { return GetBitmap("EN_Background_Bluetooth"); } }
        internal static Bitmap EN_Background_Brightness { get { return GetBitmap("EN_Background_Brightness"); } }
        internal static Bitmap EN_Background_BrightnessEx { get { return GetBitmap("EN_Background_BrightnessEx"); } }
        internal static Bitmap EN_Background_BrightnessEx2 { get { return GetBitmap("EN_Background_BrightnessEx2"); } }
        internal static Bitmap EN_Background_Camera { get { return GetBitmap("EN_Background_Camera"); } }
        internal static Bitmap EN_Background_CurrentOverlay { get { return GetBitmap("EN_Background_CurrentOverlay"); } }
        internal static Bitmap EN_Background_GPS { get { return GetBitmap("EN_Background_GPS"); } }
        internal static Bitmap EN_Background_HotSwap { get { return GetBitmap("EN_Background_HotSwap"); } }
        internal static Bitmap EN_Background_HotSwap_Selected { get { return GetBitmap("EN_Background_HotSwap_Selected"); } }
        internal static Bitmap EN_Background_HotSwap_Unselected { get { return GetBitmap("EN_Background_HotSwap_Unselected"); } }
        internal static Bitmap EN_Background_HotSwapSwitchError { get { return GetBitmap("EN_Background_HotSwapSwitchError"); } }
        internal static Bitmap EN_Background_HotSwapSwitchError_ID82 { get { return GetBitmap("EN_Background_HotSwapSwitchError_ID82"); } }
        internal static Bitmap EN_Background_HotSwapSwitchError2 { get { return GetBitmap("EN_Background_HotSwapSwitchError2"); } }
        internal static Bitmap EN_Background_Indicator { get { return GetBitmap("EN_Background_Indicator"); } }
        internal static Bitmap EN_Background_LeftBattery_Selected { get { return GetBitmap("EN_Background_LeftBattery_Selected"); } }
        internal static Bitmap EN_Background_LeftBattery_Unselected { get { return GetBitmap("EN_Background_LeftBattery_Unselected"); } }
        internal static Bitmap EN_Background_Lock { get { return GetBitmap("EN_Background_Lock"); } }
        internal static Bitmap EN_Background_MainBattery_Selected { get { return GetBitmap("EN_Background_MainBattery_Selected"); } }
        internal static Bitmap EN_Background_MainBattery_Unselected { get { return GetBitmap("EN_Background_MainBattery_Unselected"); } }
        internal static Bitmap EN_Background_Network { get { return GetBitmap("EN_Background_Network"); } }
        internal static Bitmap EN_Background_NonAdministratorMessage { get { return GetBitmap("EN_Background_NonAdministratorMessage"); } }
        internal static Bitmap EN_Background_RFID { get { return GetBitmap("EN_Background_RFID"); } }
        internal static Bitmap EN_Background_RightBattery_Selected { get { return GetBitmap("EN_Background_RightBattery_Selected"); } }
        internal static Bitmap EN_Background_RightBattery_Unselected { get { return GetBitmap("EN_Background_RightBattery_Unselected"); } }
        internal static Bitmap EN_Background_RotationLock { get { return GetBitmap("EN_Background_RotationLock"); } }
        internal static Bitmap EN_Background_RotationUnLock { get { return GetBitmap("EN_Background_RotationUnLock"); } }
        internal static Bitmap EN_Background_ScreenLock { get { return GetBitmap("EN_Background_ScreenLock"); } }
        internal static Bitmap EN_Background_SecondBattery_Selected { get { return GetBitmap("EN_Background_SecondBattery_Selected"); } }
        internal static Bitmap EN_Background_SecondBattery_Unselected { get { return GetBitmap("EN_Background_SecondBattery_Unselected"); } }
        internal static Bitmap EN_Background_SystemVersion { get { return GetBitmap("EN_Background_SystemVersion"); } }
        internal static Bitmap EN_Background_TwoBattery { get { return GetBitmap("EN_Background_TwoBattery"); } }
        internal static Bitmap EN_Background_UnLock { get { return GetBitmap("EN_Background_UnLock"); } }
        internal static Bitmap EN_Background_Volume { get { return GetBitmap("EN_Background_Volume"); } }
        internal static Bitmap EN_Background_VolumeEx { get { return GetBitmap("EN_Background_VolumeEx"); } }
        internal static Bitmap EN_Background_VolumeMuteEx { get { return GetBitmap("EN_Background_VolumeMuteEx"); } }
        internal static Bitmap EN_Background_Waiting { get { return GetBitmap("EN_Background_Waiting"); } }
        internal static Bitmap EN_Background_WarmSwap { get { return GetBitmap("EN_Background_WarmSwap"); } }
        internal static Bitmap EN_Background_Webcam { get { return GetBitmap("EN_Background_Webcam"); } }
        internal static Bitmap EN_Background_Wifi { get { return GetBitmap("EN_Background_Wifi"); } }
        internal static Bitmap EN_Background_WirelessBluetooth { get { return GetBitmap("EN_Background_WirelessBluetooth"); } }
        internal static Bitmap EN_Background_WWAN { get { return GetBitmap("EN_Background_WWAN"); } }
        internal static Bitmap EN_BatteryNumber_0 { get { return GetBitmap("EN_BatteryNumber_0"); } }
        internal static Bitmap EN_BatteryNumber_1 { get { return GetBitmap("EN_BatteryNumber_1"); } }
        internal static Bitmap EN_BatteryNumber_2 { get { return GetBitmap("EN_BatteryNumber_2"); } }
        internal static Bitmap EN_BatteryNumber_3 { get { return GetBitmap("EN_BatteryNumber_3"); } }
        internal static Bitmap EN_BatteryNumber_4 { get { return GetBitmap("EN_BatteryNumber_4"); } }
        internal static Bitmap EN_BatteryNumber_5 { get { return GetBitmap("EN_BatteryNumber_5"); } }
        internal static Bitmap EN_BatteryNumber_6 { get { return GetBitmap("EN_BatteryNumber_6"); } }
        internal static Bitmap EN_BatteryNumber_7 { get { return GetBitmap("EN_BatteryNumber_7"); } }
        internal static Bitmap EN_BatteryNumber_8 { get { return GetBitmap("EN_BatteryNumber_8"); } }
        internal static Bitmap EN_BatteryNumber_9 { get { return GetBitmap("EN_BatteryNumber_9"); } }
        internal static Bitmap EN_BatteryNumber_N { get { return GetBitmap("EN_BatteryNumber_N"); } }
        internal static Bitmap EN_BatteryNumber_P { get { return GetBitmap("EN_BatteryNumber_P"); } }
        internal static Bitmap EN_BatteryPicture_A { get { return GetBitmap("EN_BatteryPicture_A"); } }
        internal static Bitmap EN_BatteryPicture_B { get { return GetBitmap("EN_BatteryPicture_B"); } }
        internal static Bitmap EN_BatteryPicture_C { get { return GetBitmap("EN_BatteryPicture_C"); } }
        internal static Bitmap EN_BatteryPicture_D { get { return GetBitmap("EN_BatteryPicture_D"); } }
        internal static Bitmap EN_BatteryWord_Battery { get { return GetBitmap("EN_BatteryWord_Battery"); } }
        internal static Bitmap EN_BatteryWord_HotSwapBattery { get { return GetBitmap("EN_BatteryWord_HotSwapBattery"); } }
        internal static Bitmap EN_BatteryWord_LeftBattery { get { return GetBitmap("EN_BatteryWord_LeftBattery"); } }
        internal static Bitmap EN_BatteryWord_MainBattery { get { return GetBitmap("EN_BatteryWord_MainBattery"); } }
        internal static Bitmap EN_BatteryWord_RightBattery { get { return GetBitmap("EN_BatteryWord_RightBattery"); } }
        internal static Bitmap EN_BatteryWord_SecondBattery { get { return GetBitmap("EN_BatteryWord_SecondBattery"); } }
        internal static Bitmap EN_Camera_1024x768 { get { return GetBitmap("EN_Camera_1024x768"); } }
        internal static Bitmap EN_Camera_1600x1200 { get { return GetBitmap("EN_Camera_1600x1200"); } }
        internal static Bitmap EN_Camera_2592x1944 { get { return GetBitmap("EN_Camera_2592x1944"); } }
        internal static Bitmap EN_Camera_640x480 { get { return GetBitmap("EN_Camera_640x480"); } }
        internal static Bitmap EN_Camera_640x480_Disable { get { return GetBitmap("EN_Camera_640x480_Disable"); } }
        internal static Bitmap EN_Camera_Camera_to_Video { get { return GetBitmap("EN_Camera_Camera_to_Video"); } }
        internal static Bitmap EN_Camera_Close { get { return GetBitmap("EN_Camera_Close"); } }
        internal static Bitmap EN_Camera_Close2 { get { return GetBitmap("EN_Camera_Close2"); } }
        internal static Bitmap EN_Camera_Delete { get { return GetBitmap("EN_Camera_Delete"); } }
        internal static Bitmap EN_Camera_Delete_2 { get { return GetBitmap("EN_Camera_Delete_2"); } }
        internal static Bitmap EN_Camera_FolderOpen { get { return GetBitmap("EN_Camera_FolderOpen"); } }
        internal static Bitmap EN_Camera_Return { get { return GetBitmap("EN_Camera_Return"); } }
        internal static Bitmap EN_Camera_Return_2 { get { return GetBitmap("EN_Camera_Return_2"); } }
        internal static Bitmap EN_Camera_Video_to_Camera { get { return GetBitmap("EN_Camera_Video_to_Camera"); } }
        internal static Bitmap EN_CameraLight_OFF { get { return GetBitmap("EN_CameraLight_OFF"); } }
        internal static Bitmap EN_CameraLight_OFF_2 { get { return GetBitmap("EN_CameraLight_OFF_2"); } }
        internal static Bitmap EN_CameraLight_ON { get { return GetBitmap("EN_CameraLight_ON"); } }
        internal static Bitmap EN_CameraLight_ON_2 { get { return GetBitmap("EN_CameraLight_ON_2"); } }
        internal static Bitmap EN_CameraLight_PhotoLight { get { return GetBitmap("EN_CameraLight_PhotoLight"); } }
        internal static Bitmap EN_CameraLight_PhotoLight_2 { get { return GetBitmap("EN_CameraLight_PhotoLight_2"); } }
        internal static Bitmap EN_CameraPicture { get { return GetBitmap("EN_CameraPicture"); } }
        internal static Bitmap EN_CameraPicture2 { get { return GetBitmap("EN_CameraPicture2"); } }
        internal static Bitmap EN_CameraSetting { get { return GetBitmap("EN_CameraSetting"); } }
        internal static Bitmap EN_CameraSetting2 { get { return GetBitmap("EN_CameraSetting2"); } }
        internal static Bitmap EN_CameraSetting2_Disable { get { return GetBitmap("EN_CameraSetting2_Disable"); } }
        internal static Bitmap EN_CameraSwitch { get { return GetBitmap("EN_CameraSwitch"); } }
        internal static Bitmap EN_CameraVideo { get { return GetBitmap("EN_CameraVideo"); } }
        internal static Bitmap EN_CameraVideoStart { get { return GetBitmap("EN_CameraVideoStart"); } }
        internal static Bitmap EN_CameraVideoStop { get { return GetBitmap("EN_CameraVideoStop"); } }
        internal static Bitmap EN_Closed_Selected { get { return GetBitmap("EN_Closed_Selected"); } }
        internal static Bitmap EN_Closed_Selected_TS { get { return GetBitmap("EN_Closed_Selected_TS"); } }
        internal static Bitmap EN_Closed_TS { get { return GetBitmap("EN_Closed_TS"); } }
        internal static Bitmap EN_Closed_Unselected { get { return GetBitmap("EN_Closed_Unselected"); } }
        internal static Bitmap EN_Closed_Unselected_TS { get { return GetBitmap("EN_Closed_Unselected_TS"); } }
        internal static Bitmap EN_ConfigPerformance_Extreme_Selected { get { return GetBitmap("EN_ConfigPerformance_Extreme_Selected"); } }
        internal static Bitmap EN_ConfigPerformance_Extreme_Unselected { get { return GetBitmap("EN_ConfigPerformance_Extreme_Unselected"); } }
        internal static Bitmap EN_ConfigPerformance_High_Selected { get { return GetBitmap("EN_ConfigPerformance_High_Selected"); } }
        internal static Bitmap EN_ConfigPerformance_High_Unselected { get { return GetBitmap("EN_ConfigPerformance_High_Unselected"); } }
        internal static Bitmap EN_ConfigPerformance_Office_Selected { get { return GetBitmap("EN_ConfigPerformance_Office_Selected"); } }
        internal static Bitmap EN_ConfigPerformance_Office_Unselected { get { return GetBitmap("EN_ConfigPerformance_Office_Unselected"); } }
        internal static Bitmap EN_ConfigPerformance_PowerManagement_Selected { get { return GetBitmap("EN_ConfigPerformance_PowerManagement_Selected"); } }
        internal static Bitmap EN_ConfigPerformance_PowerManagement_Unselected { get { return GetBitmap("EN_ConfigPerformance_PowerManagement_Unselected"); } }
        internal static Bitmap EN_ConfigPerformance_Saving_Selected { get { return GetBitmap("EN_ConfigPerformance_Saving_Selected"); } }
        internal static Bitmap EN_ConfigPerformance_Saving_Unselected { get { return GetBitmap("EN_ConfigPerformance_Saving_Unselected"); } }
        internal static Bitmap EN_F1Application_Camera_Selected { get { return GetBitmap("EN_F1Application_Camera_Selected"); } }
        internal static Bitmap EN_F1Application_Camera_Unselected { get { return GetBitmap("EN_F1Application_Camera_Unselected"); } }
        internal static Bitmap EN_F1Application_Keyboard_Selected { get { return GetBitmap("EN_F1Application_Keyboard_Selected"); } }
        internal static Bitmap EN_F1Application_Keyboard_Unselected { get { return GetBitmap("EN_F1Application_Keyboard_Unselected"); } }
        internal static Bitmap EN_F1Application_ScreenRotation_0_Selected { get { return GetBitmap("EN_F1Application_ScreenRotation_0_Selected"); } }
        internal static Bitmap EN_F1Application_ScreenRotation_180_Selected { get { return GetBitmap("EN_F1Application_ScreenRotation_180_Selected"); } }
        internal static Bitmap EN_F1Application_ScreenRotation_270_Selected { get { return GetBitmap("EN_F1Application_ScreenRotation_270_Selected"); } }
        internal static Bitmap EN_F1Application_ScreenRotation_90_Selected { get { return GetBitmap("EN_F1Application_ScreenRotation_90_Selected"); } }
        internal static Bitmap EN_F1Application_ScreenRotation_Selected { get { return GetBitmap("EN_F1Application_ScreenRotation_Selected"); } }
        internal static Bitmap EN_F1Application_ScreenRotation_Unselected { get { return GetBitmap("EN_F1Application_ScreenRotation_Unselected"); } }
        internal static Bitmap EN_F1Application_VirtualMouse_Selected { get { return GetBitmap("EN_F1Application_VirtualMouse_Selected"); } }
        internal static Bitmap EN_F1Application_VirtualMouse_Unselected { get { return GetBitmap("EN_F1Application_VirtualMouse_Unselected"); } }
        internal static Bitmap EN_FunctionButton_Config_Selected { get { return GetBitmap("EN_FunctionButton_Config_Selected"); } }
        internal static Bitmap EN_FunctionButton_Config_Unselected { get { return GetBitmap("EN_FunctionButton_Config_Unselected"); } }
        internal static Bitmap EN_FunctionButton_Device_Selected { get { return GetBitmap("EN_FunctionButton_Device_Selected"); } }
        internal static Bitmap EN_FunctionButton_Device_Unselected { get { return GetBitmap("EN_FunctionButton_Device_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F1Long_Selected { get { return GetBitmap("EN_FunctionButton_F1Long_Selected"); } }
        internal static Bitmap EN_FunctionButton_F1Long_Unselected { get { return GetBitmap("EN_FunctionButton_F1Long_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F1Short_Selected { get { return GetBitmap("EN_FunctionButton_F1Short_Selected"); } }
        internal static Bitmap EN_FunctionButton_F1Short_Unselected { get { return GetBitmap("EN_FunctionButton_F1Short_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F2Long_Selected { get { return GetBitmap("EN_FunctionButton_F2Long_Selected"); } }
        internal static Bitmap EN_FunctionButton_F2Long_Unselected { get { return GetBitmap("EN_FunctionButton_F2Long_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F2Short_Selected { get { return GetBitmap("EN_FunctionButton_F2Short_Selected"); } }
        internal static Bitmap EN_FunctionButton_F2Short_Unselected { get { return GetBitmap("EN_FunctionButton_F2Short_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F3Long_Selected { get { return GetBitmap("EN_FunctionButton_F3Long_Selected"); } }
        internal static Bitmap EN_FunctionButton_F3Long_Unselected { get { return GetBitmap("EN_FunctionButton_F3Long_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F3Short_Selected { get { return GetBitmap("EN_FunctionButton_F3Short_Selected"); } }
        internal static Bitmap EN_FunctionButton_F3Short_Unselected { get { return GetBitmap("EN_FunctionButton_F3Short_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F4Long_Selected { get { return GetBitmap("EN_FunctionButton_F4Long_Selected"); } }
        internal static Bitmap EN_FunctionButton_F4Long_Unselected { get { return GetBitmap("EN_FunctionButton_F4Long_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F4Short_Selected { get { return GetBitmap("EN_FunctionButton_F4Short_Selected"); } }
        internal static Bitmap EN_FunctionButton_F4Short_Unselected { get { return GetBitmap("EN_FunctionButton_F4Short_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F5Long_Selected { get { return GetBitmap("EN_FunctionButton_F5Long_Selected"); } }
        internal static Bitmap EN_FunctionButton_F5Long_Unselected { get { return GetBitmap("EN_FunctionButton_F5Long_Unselected"); } }
        internal static Bitmap EN_FunctionButton_F5Short_Selected { get { return GetBitmap("EN_FunctionButton_F5Short_Selected"); } }
        internal static Bitmap EN_FunctionButton_F5Short_Unselected { get { return GetBitmap("EN_FunctionButton_F5Short_Unselected"); } }
        internal static Bitmap EN_FunctionButton_Performance_Selected { get { return GetBitmap("EN_FunctionButton_Performance_Selected"); } }
        internal static Bitmap EN_FunctionButton_Performance_Unselected { get { return GetBitmap("EN_FunctionButton_Performance_Unselected"); } }
        internal static Bitmap EN_FunctionButton_ScreenLock_Selected { get { return GetBitmap("EN_FunctionButton_ScreenLock_Selected"); } }
        internal static Bitmap EN_FunctionButton_ScreenLock_Unselected { get { return GetBitmap("EN_FunctionButton_ScreenLock_Unselected"); } }
        internal static Bitmap EN_FunctionButton_Utilities_Selected { get { return GetBitmap("EN_FunctionButton_Utilities_Selected"); } }
        internal static Bitmap EN_FunctionButton_Utilities_Unselected { get { return GetBitmap("EN_FunctionButton_Utilities_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Backspace_selected { get { return GetBitmap("EN_FunctionSelection_Backspace_selected"); } }
        internal static Bitmap EN_FunctionSelection_Backspace_Unselected { get { return GetBitmap("EN_FunctionSelection_Backspace_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Barcode_Selected { get { return GetBitmap("EN_FunctionSelection_Barcode_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Barcode_Unselected { get { return GetBitmap("EN_FunctionSelection_Barcode_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Browser_Selected { get { return GetBitmap("EN_FunctionSelection_Browser_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Browser_Unselected { get { return GetBitmap("EN_FunctionSelection_Browser_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Calculator_Selected { get { return GetBitmap("EN_FunctionSelection_Calculator_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Calculator_Unselected { get { return GetBitmap("EN_FunctionSelection_Calculator_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Delete_Selected { get { return GetBitmap("EN_FunctionSelection_Delete_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Delete_Unselected { get { return GetBitmap("EN_FunctionSelection_Delete_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Enter_Selected { get { return GetBitmap("EN_FunctionSelection_Enter_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Enter_Unselected { get { return GetBitmap("EN_FunctionSelection_Enter_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Esc_Selected { get { return GetBitmap("EN_FunctionSelection_Esc_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Esc_Unselected { get { return GetBitmap("EN_FunctionSelection_Esc_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_InternetExplorer_Selected { get { return GetBitmap("EN_FunctionSelection_InternetExplorer_Selected"); } }
        internal static Bitmap EN_FunctionSelection_InternetExplorer_Unselected { get { return GetBitmap("EN_FunctionSelection_InternetExplorer_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_LeftKey_Selected { get { return GetBitmap("EN_FunctionSelection_LeftKey_Selected"); } }
        internal static Bitmap EN_FunctionSelection_LeftKey_Unselected { get { return GetBitmap("EN_FunctionSelection_LeftKey_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_MediaPlayer_Selected { get { return GetBitmap("EN_FunctionSelection_MediaPlayer_Selected"); } }
        internal static Bitmap EN_FunctionSelection_MediaPlayer_Unelected { get { return GetBitmap("EN_FunctionSelection_MediaPlayer_Unelected"); } }
        internal static Bitmap EN_FunctionSelection_Mute_Selected { get { return GetBitmap("EN_FunctionSelection_Mute_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Mute_Unselected { get { return GetBitmap("EN_FunctionSelection_Mute_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_MyDocument_Selected { get { return GetBitmap("EN_FunctionSelection_MyDocument_Selected"); } }
        internal static Bitmap EN_FunctionSelection_MyDocument_Unselected { get { return GetBitmap("EN_FunctionSelection_MyDocument_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Network_Selected { get { return GetBitmap("EN_FunctionSelection_Network_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Network_Unselected { get { return GetBitmap("EN_FunctionSelection_Network_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Outlook_Selected { get { return GetBitmap("EN_FunctionSelection_Outlook_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Outlook_Unselected { get { return GetBitmap("EN_FunctionSelection_Outlook_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_PageDown_Selected { get { return GetBitmap("EN_FunctionSelection_PageDown_Selected"); } }
        internal static Bitmap EN_FunctionSelection_PageDown_Unselected { get { return GetBitmap("EN_FunctionSelection_PageDown_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_PageUp_Selected { get { return GetBitmap("EN_FunctionSelection_PageUp_Selected"); } }
        internal static Bitmap EN_FunctionSelection_PageUp_Unselected { get { return GetBitmap("EN_FunctionSelection_PageUp_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_ResolutionDown_Selected { get { return GetBitmap("EN_FunctionSelection_ResolutionDown_Selected"); } }
        internal static Bitmap EN_FunctionSelection_ResolutionDown_Unselected { get { return GetBitmap("EN_FunctionSelection_ResolutionDown_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_ResolutionUp_Selected { get { return GetBitmap("EN_FunctionSelection_ResolutionUp_Selected"); } }
        internal static Bitmap EN_FunctionSelection_ResolutionUp_Unselected { get { return GetBitmap("EN_FunctionSelection_ResolutionUp_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_RFID_Selected { get { return GetBitmap("EN_FunctionSelection_RFID_Selected"); } }
        internal static Bitmap EN_FunctionSelection_RFID_Unselected { get { return GetBitmap("EN_FunctionSelection_RFID_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_RightKey_Selected { get { return GetBitmap("EN_FunctionSelection_RightKey_Selected"); } }
        internal static Bitmap EN_FunctionSelection_RightKey_Unselected { get { return GetBitmap("EN_FunctionSelection_RightKey_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_RotationLock_Selected { get { return GetBitmap("EN_FunctionSelection_RotationLock_Selected"); } }
        internal static Bitmap EN_FunctionSelection_RotationLock_Unselected { get { return GetBitmap("EN_FunctionSelection_RotationLock_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_ScreenRotation_Selected { get { return GetBitmap("EN_FunctionSelection_ScreenRotation_Selected"); } }
        internal static Bitmap EN_FunctionSelection_ScreenRotation_Unselected { get { return GetBitmap("EN_FunctionSelection_ScreenRotation_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_Tab_Selected { get { return GetBitmap("EN_FunctionSelection_Tab_Selected"); } }
        internal static Bitmap EN_FunctionSelection_Tab_Unselected { get { return GetBitmap("EN_FunctionSelection_Tab_Unselected"); } }
        internal static Bitmap EN_FunctionSelection_WebcamSplash_Selected { get { return GetBitmap("EN_FunctionSelection_WebcamSplash_Selected"); } }
        internal static Bitmap EN_FunctionSelection_WebcamSplash_Unselected { get { return GetBitmap("EN_FunctionSelection_WebcamSplash_Unselected"); } }
        internal static Bitmap EN_HorizontalLine { get { return GetBitmap("EN_HorizontalLine"); } }
        internal static Bitmap EN_MouseLeft { get { return GetBitmap("EN_MouseLeft"); } }
        internal static Bitmap EN_MouseRight { get { return GetBitmap("EN_MouseRight"); } }
        internal static Bitmap EN_Network_3G_Ant_Auto { get { return GetBitmap("EN_Network_3G_Ant_Auto"); } }
        internal static Bitmap EN_Network_3G_Ant_Auto_Selected { get { return GetBitmap("EN_Network_3G_Ant_Auto_Selected"); } }
        internal static Bitmap EN_Network_3G_Ant_Inter { get { return GetBitmap("EN_Network_3G_Ant_Inter"); } }
        internal static Bitmap EN_Network_3G_Ant_Inter_Selected { get { return GetBitmap("EN_Network_3G_Ant_Inter_Selected"); } }
        internal static Bitmap EN_Network_3G_Selected { get { return GetBitmap("EN_Network_3G_Selected"); } }
        internal static Bitmap EN_Network_4G_Selected { get { return GetBitmap("EN_Network_4G_Selected"); } }
        internal static Bitmap EN_Network_AutoRotated_Selected { get { return GetBitmap("EN_Network_AutoRotated_Selected"); } }
        internal static Bitmap EN_Network_Barcode_Selected { get { return GetBitmap("EN_Network_Barcode_Selected"); } }
        internal static Bitmap EN_Network_Bluetooth_Selected { get { return GetBitmap("EN_Network_Bluetooth_Selected"); } }
        internal static Bitmap EN_Network_GPS_Ant_Auto { get { return GetBitmap("EN_Network_GPS_Ant_Auto"); } }
        internal static Bitmap EN_Network_GPS_Ant_Auto_Selected { get { return GetBitmap("EN_Network_GPS_Ant_Auto_Selected"); } }
        internal static Bitmap EN_Network_GPS_Ant_Int { get { return GetBitmap("EN_Network_GPS_Ant_Int"); } }
        internal static Bitmap EN_Network_GPS_Ant_Int_Selected { get { return GetBitmap("EN_Network_GPS_Ant_Int_Selected"); } }
        internal static Bitmap EN_Network_GPS_Selected { get { return GetBitmap("EN_Network_GPS_Selected"); } }
        internal static Bitmap EN_Network_Indicator_Selected { get { return GetBitmap("EN_Network_Indicator_Selected"); } }
        internal static Bitmap EN_Network_IPWireless_Selected { get { return GetBitmap("EN_Network_IPWireless_Selected"); } }
        internal static Bitmap EN_Network_Mark { get { return GetBitmap("EN_Network_Mark"); } }
        internal static Bitmap EN_Network_RFID_Selected { get { return GetBitmap("EN_Network_RFID_Selected"); } }
        internal static Bitmap EN_Network_Webcam_Selected { get { return GetBitmap("EN_Network_Webcam_Selected"); } }
        internal static Bitmap EN_Network_WiFi_Selected { get { return GetBitmap("EN_Network_WiFi_Selected"); } }
        internal static Bitmap EN_Network_WWAN_Ant_Auto { get { return GetBitmap("EN_Network_WWAN_Ant_Auto"); } }
        internal static Bitmap EN_Network_WWAN_Ant_Auto_Selected { get { return GetBitmap("EN_Network_WWAN_Ant_Auto_Selected"); } }
        internal static Bitmap EN_Network_WWAN_Selected { get { return GetBitmap("EN_Network_WWAN_Selected"); } }
        internal static Bitmap EN_ScreenUnlockBar_TagImage { get { return GetBitmap("EN_ScreenUnlockBar_TagImage"); } }
        internal static Bitmap EN_SystemVersionLabel_0 { get { return GetBitmap("EN_SystemVersionLabel_0"); } }
        internal static Bitmap EN_SystemVersionLabel_1 { get { return GetBitmap("EN_SystemVersionLabel_1"); } }
        internal static Bitmap EN_SystemVersionLabel_2 { get { return GetBitmap("EN_SystemVersionLabel_2"); } }
        internal static Bitmap EN_SystemVersionLabel_3 { get { return GetBitmap("EN_SystemVersionLabel_3"); } }
        internal static Bitmap EN_SystemVersionLabel_4 { get { return GetBitmap("EN_SystemVersionLabel_4"); } }
        internal static Bitmap EN_SystemVersionLabel_5 { get { return GetBitmap("EN_SystemVersionLabel_5"); } }
        internal static Bitmap EN_SystemVersionLabel_6 { get { return GetBitmap("EN_SystemVersionLabel_6"); } }
        internal static Bitmap EN_SystemVersionLabel_7 { get { return GetBitmap("EN_SystemVersionLabel_7"); } }
        internal static Bitmap EN_SystemVersionLabel_8 { get { return GetBitmap("EN_SystemVersionLabel_8"); } }
        internal static Bitmap EN_SystemVersionLabel_9 { get { return GetBitmap("EN_SystemVersionLabel_9"); } }
        internal static Bitmap EN_SystemVersionLabel_Dot { get { return GetBitmap("EN_SystemVersionLabel_Dot"); } }
        internal static Bitmap EN_SystemVersionLabel_V { get { return GetBitmap("EN_SystemVersionLabel_V"); } }
        internal static Bitmap EN_VerticalLine { get { return GetBitmap("EN_VerticalLine"); } }
        internal static Bitmap EN_WLBT_Label_WLOffBTOff_Selected { get { return GetBitmap("EN_WLBT_Label_WLOffBTOff_Selected"); } }
        internal static Bitmap EN_WLBT_Label_WLOffBTOff_Unselected { get { return GetBitmap("EN_WLBT_Label_WLOffBTOff_Unselected"); } }
        internal static Bitmap EN_WLBT_Label_WLOffBTOn_Selected { get { return GetBitmap("EN_WLBT_Label_WLOffBTOn_Selected"); } }
        internal static Bitmap EN_WLBT_Label_WLOffBTOn_Unselected { get { return GetBitmap("EN_WLBT_Label_WLOffBTOn_Unselected"); } }
        internal static Bitmap EN_WLBT_Label_WLOnBTOff_Selected { get { return GetBitmap("EN_WLBT_Label_WLOnBTOff_Selected"); } }
        internal static Bitmap EN_WLBT_Label_WLOnBTOff_Unselected { get { return GetBitmap("EN_WLBT_Label_WLOnBTOff_Unselected"); } }
        internal static Bitmap EN_WLBT_Label_WLOnBTOn_Selected { get { return GetBitmap("EN_WLBT_Label_WLOnBTOn_Selected"); } }
        internal static Bitmap EN_WLBT_Label_WLOnBTOn_Unselected { get { return GetBitmap("EN_WLBT_Label_WLOnBTOn_Unselected"); } }
        internal static Bitmap EN_WLBT_Word_WLOffBTOff { get { return GetBitmap("EN_WLBT_Word_WLOffBTOff"); } }
        internal static Bitmap EN_WLBT_Word_WLOffBTOn { get { return GetBitmap("EN_WLBT_Word_WLOffBTOn"); } }
        internal static Bitmap EN_WLBT_Word_WLOnBTOff { get { return GetBitmap("EN_WLBT_Word_WLOnBTOff"); } }
        internal static Bitmap EN_WLBT_Word_WLOnBTOn { get { return GetBitmap("EN_WLBT_Word_WLOnBTOn"); } }
        internal static Bitmap Replace_Battery_immediately { get { return GetBitmap("Replace_Battery_immediately"); } }
    }
}
