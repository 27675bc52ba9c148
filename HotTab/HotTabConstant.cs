namespace HotTab
{
    public static class HotTabConstant
    {
        public const int WM_HOTTAB_BRIGHTNESS_SWITCH_UP = 0x8000;
        public const int WM_HOTTAB_BRIGHTNESS_SWITCH_DOWN = 0x8001;
        public const int WM_HOTTAB_BRIGHTNESS_SET_MINIMUM = 0x8002;
        public const int WM_HOTTAB_BRIGHTNESS_SET_1 = 0x8003;
        public const int WM_HOTTAB_BRIGHTNESS_SET_2 = 0x8004;
        public const int WM_HOTTAB_BRIGHTNESS_SET_3 = 0x8005;
        public const int WM_HOTTAB_BRIGHTNESS_SET_4 = 0x8006;
        public const int WM_HOTTAB_BRIGHTNESS_SET_5 = 0x8007;
        public const int WM_HOTTAB_BRIGHTNESS_SET_MAXIMUM = 0x8008;

        public const int WM_HOTTAB_WLBT_ON_ALL = 0x8010;
        public const int WM_HOTTAB_WLBT_ON_WIFI = 0x8011;
        public const int WM_HOTTAB_WLBT_ON_MOBILE = 0x8012;
        public const int WM_HOTTAB_WLBT_ON_BLUETOOTH = 0x8013;
        public const int WM_HOTTAB_WLBT_FORM_SHOW = 0x8014;
        public const int WM_HOTTAB_WLBT_NETWORK_UP = 0x8015;
        public const int WM_HOTTAB_WLBT_NETWORK_DOWN = 0x8016;
        public const int WM_HOTTAB_WLBT_NETWORK_ENTER = 0x8017;
        public const int WM_HOTTAB_WLBT_NETWORK_ONLINE_ENTER = 0x8018;

        public const int WM_HOTTAB_VOLUME_SET_MUTE = 0x8020;
        public const int WM_HOTTAB_VOLUME_UP = 0x8021;
        public const int WM_HOTTAB_VOLUME_DOWN = 0x8022;

        public const int WM_HOTTAB_LANGUAGE_SWITCH_UP = 0x8028;
        public const int WM_HOTTAB_LANGUAGE_SWITCH_DOWN = 0x8029;
        public const int WM_HOTTAB_CAMERA_CAMERA = 0x802A;
        public const int WM_HOTTAB_CAMERA_WEBCAM = 0x802B;
        public const int WM_HOTTAB_CAMERA_TAKE_PICTURE = 0x802C;

        public const int WM_HOTTAB_BROWSER_TOUCH_KEYBOARD = 0x8030;
        public const int WM_HOTTAB_BROWSER_ON_SCREEN_KEYBOARD = 0x8031;
        public const int WM_HOTTAB_BROWSER_X = 0x8032;
        public const int WM_HOTTAB_BROWSER_Y = 0x8033;
        public const int WM_HOTTAB_MEDIA_ALLMEDIA = 0x8034;
        public const int WM_HOTTAB_MEDIA_NEXT = 0x8035;
        public const int WM_HOTTAB_WEBCAM_SPLASH = 0x8036;
        public const int WM_HOTTAB_WEBCAM_SPLASH_OFF = 0x8037;

        public const int WM_HOTTAB_SETTING_CANCEL = 0x8040;
        public const int WM_HOTTAB_SETTING_ABOUT = 0x8041;

        public const int WM_HOTTAB_DEVICE_S3 = 0x8050;
        public const int WM_HOTTAB_DEVICE_SHUTDOWN = 0x8051;
        public const int WM_HOTTAB_DEVICE_WARNING = 0x8052;
        public const int WM_HOTTAB_DEVICE_WARNING_SMALL_BATTERY = 0x8053;
        public const int WM_HOTTAB_DEVICE_INFORMATION_BATTERY11 = 0x8054;
        public const int WM_HOTTAB_DEVICE_INFORMATION_BATTERY12 = 0x8055;
        public const int WM_HOTTAB_DEVICE_INFORMATION_BATTERY21 = 0x8056;
        public const int WM_HOTTAB_DEVICE_INFORMATION_BATTERY_HOT_SWAP = 0x8057;
        public const int WM_HOTTAB_DEVICE_CURRENT_OVERLAY = 0x8058;
        public const int WM_HOTTAB_DEVICE_ROTATION_LOCK_ENABLE = 0x8059;
        public const int WM_HOTTAB_DEVICE_ROTATION_LOCK_DISABLE = 0x805A;
        public const int WM_HOTTAB_DEVICE_2DBARCODE = 0x805B;

        public const int WM_HOTTAB_MENU_IN_LOCK_ENABLE = 0x8060;
        public const int WM_HOTTAB_MENU_IN_LOCK_DISABLE = 0x8061;
        public const int WM_HOTTAB_CLICK_GLOBAL_MOUSE_HOOK = 0x8062;
        public const int WM_HOTTAB_SWITCH_SHOW_HIDE_SHOW = 0x8063;

        public const int HOTTAB_WM_2D_BARCODE = 0x8070;
        public const int HOTTAB_WM_2D_BARCODE_ON_SCREEN_KEYBOARD = 0x8071;
    }

    public enum ModeIndex
    {
        EN_EXTREME = 0,
        EN_HIGH = 1,
        EN_OFFICE = 2,
        EN_SAVING = 3,
        EN_PON = 4
    }

    public static class Misc
    {
        public enum ECRegister : uint
        {
            REG_Battery1ChargingVoltageLow = 0xA0,
            REG_Battery1ChargingVoltageHigh = 0xA1,
            REG_Battery1RemainingCapacityLow = 0xA2,
            REG_Battery1RemainingCapacityHigh = 0xA3,
            REG_Battery1CurrentLow = 0xA4,
            REG_Battery1CurrentHigh = 0xA5,
            REG_Battery1FullChargeCapacityLow = 0xA6,
            REG_Battery1FullChargeCapacityHigh = 0xA7,
            REG_Battery1StatusLow = 0xA8,
            REG_Battery1StatusHigh = 0xA9,
            REG_Battery2ChargingVoltageLow = 0xB0,
            REG_Battery2ChargingVoltageHigh = 0xB1,
            REG_Battery2RemainingCapacityLow = 0xB2,
            REG_Battery2RemainingCapacityHigh = 0xB3,
            REG_Battery2CurrentLow = 0xB4,
            REG_Battery2CurrentHigh = 0xB5,
            REG_Battery2FullChargeCapacityLow = 0xB6,
            REG_Battery2FullChargeCapacityHigh = 0xB7,
            REG_Battery2StatusLow = 0xB8,
            REG_Battery2StatusHigh = 0xB9
        }
    }
}

namespace Structure
{
    public enum HotKeyFunction
    {
        RUN_PROGRAM_1 = 12
    }
}

namespace DebugFlag
{
    public static class DebugModuleName
    {
        public const string draleren = "draleren";
    }
}

namespace DralerenScanner
{
}
