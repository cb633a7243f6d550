namespace AlroLix.Properties {
    /// <summary>Strongly typed resource class.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("AlroLix.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap AGA10_Constituents_without_Names {
            get {
                object obj = ResourceManager.GetObject("AGA10 Constituents without Names", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap AGA10_Labels_Background {
            get {
                object obj = ResourceManager.GetObject("AGA10 Labels Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Bally_Left_Arrows {
            get {
                object obj = ResourceManager.GetObject("Bally Left Arrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Bally_Right_Arrows {
            get {
                object obj = ResourceManager.GetObject("Bally Right Arrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BannerBackground {
            get {
                object obj = ResourceManager.GetObject("BannerBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap bluedot {
            get {
                object obj = ResourceManager.GetObject("bluedot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap bluedottransparent {
            get {
                object obj = ResourceManager.GetObject("bluedottransparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Calendar_30x21 {
            get {
                object obj = ResourceManager.GetObject("Calendar 30x21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_AGA10_Black_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM AGA10 Black Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_AGA10_Black_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM AGA10 Black Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Bar_Chart_Black_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Bar Chart Black Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Bar_Chart_Black_Transparent_Red_Ring_2_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Bar Chart Black Transparent Red Ring 2 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Bar_Chart_Black_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Bar Chart Black Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Blank_Button_73x34 {
            get {
                object obj = ResourceManager.GetObject("CBM Blank Button 73x34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Arc_Transparent_68x65 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Arc Transparent 68x65", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Circle_Blue_Transparent {
            get {
                object obj = ResourceManager.GetObject("CBM Button Circle Blue Transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Circle_Blue_Transparent_2 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Circle Blue Transparent 2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Circle_Blue_Transparent_98x54 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Circle Blue Transparent 98x54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Circle_Blue_Transparent_Red_Ring_2_77x76 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Circle Blue Transparent Red Ring 2 77x76", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Circle_Blue_Transparent_Red_Ring_3_77x76 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Circle Blue Transparent Red Ring 3 77x76", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Circle_Blue_Transparent_Red_Ring_77x76 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Circle Blue Transparent Red Ring 77x76", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Circle_Blue_Transparent_Red_Ring_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Circle Blue Transparent Red Ring 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Curve_Blue_Transparent_Red_Ring_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Curve Blue Transparent Red Ring 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Curve_Maroon_Transparent_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Curve Maroon Transparent 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Dots_Blue_Transparent_Red_Ring_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Dots Blue Transparent Red Ring 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Dots_Maroon_Transparent_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Dots Maroon Transparent 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Gain_SNR_Blue_Transparent_69x68 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Gain SNR Blue Transparent 69x68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Horizontal_Bar_Maroon_Transparent_Red_Circle_76x74 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Horizontal Bar Maroon Transparent Red Circle 76x74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Horizontal_Bar_Transparent_68x64 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Horizontal Bar Transparent 68x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Percent_VOS_Blue_Transparent_Red_Ring_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Percent VOS Blue Transparent Red Ring 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Percent_VOS_Maroon_Transparent_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Percent VOS Maroon Transparent 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Refresh_Maroon_Transparent_68x64 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Refresh Maroon Transparent 68x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Button_Vertical_Bar_Maroon_Transparent_68x65 {
            get {
                object obj = ResourceManager.GetObject("CBM Button Vertical Bar Maroon Transparent 68x65", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Calculator_Maroon_Transparent_67x67 {
            get {
                object obj = ResourceManager.GetObject("CBM Calculator Maroon Transparent 67x67", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Calendar_Blue_Transparent_71x69 {
            get {
                object obj = ResourceManager.GetObject("CBM Calendar Blue Transparent 71x69", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Check_Black_Transparent_59x54 {
            get {
                object obj = ResourceManager.GetObject("CBM Check Black Transparent 59x54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Checkerboard_Blue_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Checkerboard Blue Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Checkerboard_Blue_Transparent_Red_Ring_2_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Checkerboard Blue Transparent Red Ring 2 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Checkerboard_Blue_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Checkerboard Blue Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Checkerboard_Blue_Transparent_Red_Ring_78x77 {
            get {
                object obj = ResourceManager.GetObject("CBM Checkerboard Blue Transparent Red Ring 78x77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_ComboBox_Button {
            get {
                object obj = ResourceManager.GetObject("CBM ComboBox Button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Cut_Blue_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Cut Blue Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Cut_Blue_Transparent_Red_Ring_2_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Cut Blue Transparent Red Ring 2 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Cut_Blue_Transparent_Red_Ring_3_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Cut Blue Transparent Red Ring 3 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Cut_Blue_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Cut Blue Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Fingerprint_Blue_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Fingerprint Blue Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Fingerprint_Blue_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Fingerprint Blue Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Gears_Black_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Gears Black Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Gears_Black_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Gears Black Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Home_Black_Transparent {
            get {
                object obj = ResourceManager.GetObject("CBM Home Black Transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Home_Black_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Home Black Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Home_Black_Transparent_Red_Ring_2_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Home Black Transparent Red Ring 2 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Home_Black_Transparent_Red_Ring_3_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Home Black Transparent Red Ring 3 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Home_Black_Transparent_Red_Ring_4_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Home Black Transparent Red Ring 4 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Home_Black_Transparent_Red_Ring_5_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Home Black Transparent Red Ring 5 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_No_Fingerprint_Maroon_Transparent_69x68 {
            get {
                object obj = ResourceManager.GetObject("CBM No Fingerprint Maroon Transparent 69x68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_No_Fingerprint_Maroon_Transparent_Red_Ring_75x74 {
            get {
                object obj = ResourceManager.GetObject("CBM No Fingerprint Maroon Transparent Red Ring 75x74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Signal_Black_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Signal Black Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Signal_Black_Transparent_Red_Ring_2_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Signal Black Transparent Red Ring 2 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Signal_Black_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Signal Black Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Squares_and_Slits_Blue_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Squares and Slits Blue Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Squares_and_Slits_Blue_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Squares and Slits Blue Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Swirly_Black_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Swirly Black Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Swirly_Black_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Swirly Black Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Waveform_Green_Transparent_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Waveform Green Transparent 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Waveform_Green_Transparent_Red_Ring_2_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Waveform Green Transparent Red Ring 2 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Waveform_Green_Transparent_Red_Ring_3_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Waveform Green Transparent Red Ring 3 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBM_Waveform_Green_Transparent_Red_Ring_63x62 {
            get {
                object obj = ResourceManager.GetObject("CBM Waveform Green Transparent Red Ring 63x62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ChartPathLabels {
            get {
                object obj = ResourceManager.GetObject("ChartPathLabels", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ChartPathLabels2 {
            get {
                object obj = ResourceManager.GetObject("ChartPathLabels2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ChartPathLabels3 {
            get {
                object obj = ResourceManager.GetObject("ChartPathLabels3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ChartPathLabelsBackground {
            get {
                object obj = ResourceManager.GetObject("ChartPathLabelsBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ChartPathLabelsBackground4 {
            get {
                object obj = ResourceManager.GetObject("ChartPathLabelsBackground4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CheckboxCheck {
            get {
                object obj = ResourceManager.GetObject("CheckboxCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CheckBoxUnchecked {
            get {
                object obj = ResourceManager.GetObject("CheckBoxUnchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap DIP_Switch_All_Down_60x33 {
            get {
                object obj = ResourceManager.GetObject("DIP Switch All Down 60x33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ExecuteButtonBackground {
            get {
                object obj = ResourceManager.GetObject("ExecuteButtonBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3_Front {
            get {
                object obj = ResourceManager.GetObject("G3 Front", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3_Front1 {
            get {
                object obj = ResourceManager.GetObject("G3 Front1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3Meter {
            get {
                object obj = ResourceManager.GetObject("G3Meter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3Meter_3 {
            get {
                object obj = ResourceManager.GetObject("G3Meter 3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3MeterCropped {
            get {
                object obj = ResourceManager.GetObject("G3MeterCropped", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3MeterTransparentBackground {
            get {
                object obj = ResourceManager.GetObject("G3MeterTransparentBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3MeterTransparentBackground2 {
            get {
                object obj = ResourceManager.GetObject("G3MeterTransparentBackground2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G3MeterTransparentBackground3 {
            get {
                object obj = ResourceManager.GetObject("G3MeterTransparentBackground3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GrayStatus {
            get {
                object obj = ResourceManager.GetObject("GrayStatus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GrayStatusSmall {
            get {
                object obj = ResourceManager.GetObject("GrayStatusSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GrayStatusSmall1 {
            get {
                object obj = ResourceManager.GetObject("GrayStatusSmall1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GrayStatusSmall2 {
            get {
                object obj = ResourceManager.GetObject("GrayStatusSmall2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GrayStatusSmallBMP {
            get {
                object obj = ResourceManager.GetObject("GrayStatusSmallBMP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GrayStatusTransparent {
            get {
                object obj = ResourceManager.GetObject("GrayStatusTransparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GrayStatusTransparentSmall {
            get {
                object obj = ResourceManager.GetObject("GrayStatusTransparentSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap greendot {
            get {
                object obj = ResourceManager.GetObject("greendot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap greendottransparent {
            get {
                object obj = ResourceManager.GetObject("greendottransparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GreenStatus {
            get {
                object obj = ResourceManager.GetObject("GreenStatus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GreenStatusSmall {
            get {
                object obj = ResourceManager.GetObject("GreenStatusSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap HighlightedMainButton {
            get {
                object obj = ResourceManager.GetObject("HighlightedMainButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap HomeButton {
            get {
                object obj = ResourceManager.GetObject("HomeButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap HomeIconTemporary {
            get {
                object obj = ResourceManager.GetObject("HomeIconTemporary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap HomeIconTemporaryTranparent {
            get {
                object obj = ResourceManager.GetObject("HomeIconTemporaryTranparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap LeftArrows {
            get {
                object obj = ResourceManager.GetObject("LeftArrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MenuBarBackground {
            get {
                object obj = ResourceManager.GetObject("MenuBarBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap OrangeStatus {
            get {
                object obj = ResourceManager.GetObject("OrangeStatus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap OrangeStatusSmall {
            get {
                object obj = ResourceManager.GetObject("OrangeStatusSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Oval_Panel_Background {
            get {
                object obj = ResourceManager.GetObject("Oval Panel Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap reddot {
            get {
                object obj = ResourceManager.GetObject("reddot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap reddottransparent {
            get {
                object obj = ResourceManager.GetObject("reddottransparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RedStatus {
            get {
                object obj = ResourceManager.GetObject("RedStatus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RedStatusSmall {
            get {
                object obj = ResourceManager.GetObject("RedStatusSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Scale6 {
            get {
                object obj = ResourceManager.GetObject("Scale6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Scale7 {
            get {
                object obj = ResourceManager.GetObject("Scale7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SearchBoxMagnify {
            get {
                object obj = ResourceManager.GetObject("SearchBoxMagnify", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SearchBoxX {
            get {
                object obj = ResourceManager.GetObject("SearchBoxX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SelectedMainButton {
            get {
                object obj = ResourceManager.GetObject("SelectedMainButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SkeletonKey {
            get {
                object obj = ResourceManager.GetObject("SkeletonKey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SkeletonKeyGreen {
            get {
                object obj = ResourceManager.GetObject("SkeletonKeyGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Slider_bar {
            get {
                object obj = ResourceManager.GetObject("Slider bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Slider_bar1 {
            get {
                object obj = ResourceManager.GetObject("Slider bar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TestLine {
            get {
                object obj = ResourceManager.GetObject("TestLine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TestLine1 {
            get {
                object obj = ResourceManager.GetObject("TestLine1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap UnselectedMainButton {
            get {
                object obj = ResourceManager.GetObject("UnselectedMainButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap UnselectedMainButton1 {
            get {
                object obj = ResourceManager.GetObject("UnselectedMainButton1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap WaveformMagnify {
            get {
                object obj = ResourceManager.GetObject("WaveformMagnify", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
