/*
 * Keeps a set of static, mutable fields that any code in the program can read or write, grouping
 * meter readings, AGA10 values and a gas composition under one class. Nothing is computed here;
 * each field starts empty and holds whatever text is assigned to it later.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

namespace SystemLinkReport {
    public static class AGA10 {
        public static HydraulicDataPoint Flow = new HydraulicDataPoint();
        public static HydraulicDataPoint MeterFactor = new HydraulicDataPoint();
        public static HydraulicDataPoint MeterTemp = new HydraulicDataPoint();
        public static HydraulicDataPoint VOSAvg = new HydraulicDataPoint();
        public static HydraulicDataPoint Velocity = new HydraulicDataPoint();
        public static HydraulicDataPoint AR = new HydraulicDataPoint();
        public static HydraulicDataPoint FR = new HydraulicDataPoint();
        public static HydraulicDataPoint Swirl = new HydraulicDataPoint();
        public static HydraulicDataPoint PB = new HydraulicDataPoint();
        /// <summary>
        /// These three values are single strings, with no average, minimum or maximum split.
        /// </summary>
        public static string FlowDirection = "";
        public static string MinMeterStatus = "";
        public static string MaxMeterStatus = "";
        public static HydraulicDataPoint AGA10Temp = new HydraulicDataPoint();
        public static HydraulicDataPoint AGA10Pres = new HydraulicDataPoint();
        public static HydraulicDataPoint AGA10VOS = new HydraulicDataPoint();
        public static HydraulicDataPoint AGA10MeterVOS = new HydraulicDataPoint();
        public static string Difference = "";

        /// <summary>
        /// One shared instance; inside AGA10 the name GC refers to this field, so the runtime's
        /// System.GC class must be written in full.
        /// </summary>
        public static GasComposition GC = new GasComposition();
        public class GasComposition {
            public string CompositionUnits = "N/A";
            /// <summary>
            /// Only NeoC5 gets the empty-string initializer; every other name in this list starts
            /// as null.
            /// </summary>
            public string Methane, Nitrogen, CarbonDioxide, Ethane, Propane, Water, Hydrogen, HydrogenSulfide,
                         CarbonMonoxide, Oxygen, iButane, nButane, iPentane, nPentane, nHexane, nHeptane, nOctane,
                         nNonane, nDecane, Helium, Argon, Total, NeoC5 = "";
        }
    }
}
