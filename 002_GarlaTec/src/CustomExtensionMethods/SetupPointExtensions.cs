using GarlaTec;
using System;

namespace CustomExtensionMethods {
    /// <summary>
    /// Provides extension methods to help with setting up setup point.
    /// </summary>
    public static class SetupPointExtensions {
        /// <summary>
        /// Convenience method to try and parse the string into float and
        /// return it if success.
        /// </summary>
        /// <param name="str">String to be parsed into Single.</param>
        /// <returns>A Single representing the string in float.</returns>
        public static float ToFloat(this string str) {
            float result;

            if (float.TryParse(str, out result)) {
                return result;
            }
            else {
                throw new FormatException("ToFloat: Value is not a float");
            }
        }

        /// <summary>
        /// Convenience method to try and parse the string into short and
        /// return it if success.
        /// </summary>
        /// <param name="str">String to be parsed into Int16.</param>
        /// <returns>An Int16 representing the string in short.</returns>
        public static short ToShort(this string str) {
            short result;

            if (short.TryParse(str, out result)) {
                return result;
            }
            else {
                throw new FormatException("ToShort: Value is not a short");
            }
        }

        /// <summary>
        /// Convenience method to cast float to int.
        /// </summary>
        /// <param name="f">Float to be casted into Int32.</param>
        /// <returns>An Int32 representing the float in int.</returns>
        public static int ToInt(this float f) {
            return (int)f;
        }

        /// <summary>
        /// Convenience method to try and parse string into UInt16 and
        /// return it if success.
        /// </summary>
        /// <param name="str">String to be parsed into UInt16.</param>
        /// <returns>An UInt16 representing the string in ushort.</returns>
        public static ushort ToUShort(this string str) {
            ushort result;

            if(ushort.TryParse(str, out result)) {
                return result;
            }
            else {
                throw new FormatException("ToUShort: Value is not a ushort");
            }
        }

        /// <summary>
        /// Convenience method to convert a float into a swapped byte array.
        /// </summary>
        /// <param name="f">Float to be converted into swapped byte array.
        /// </param>
        /// <returns>byte[] representing the swap of f</returns>
        public static byte[] ToSwapBytes(this float f) {
            Endian swap = new Endian(true);
            return BitConverter.GetBytes(swap.Swap(f));
        }

        /// <summary>
        /// Convenience method to convert a short into a swapped byte array.
        /// </summary>
        /// <param name="x">Short to be converted into swapped byte array.
        /// </param>
        /// <returns>byte[] representing the swap of x</returns>
        public static byte[] ToSwapBytes(this short x) {
            Endian swap = new Endian(true);
            return BitConverter.GetBytes(swap.Swap(x));
        }

        /// <summary>
        /// Convenience method to convert a ushort into a swapped byte array.
        /// </summary>
        /// <param name="x">UShort to be converted into swapped byte array.
        /// </param>
        /// <returns>byte[] representing the swap of x</returns>
        public static byte[] ToSwapBytes(this ushort x) {
            Endian swap = new Endian(true);
            return BitConverter.GetBytes(swap.Swap(x));
        }

        /// <summary>
        /// Convenience method to check if the object o is null or not.
        /// </summary>
        /// <param name="o">Any object</param>
        /// <returns>Boolean.</returns>
        public static bool NotNull(this object o) {
            if (o == null)
                return false;
            return true;
        }

        /// <summary>
        /// Convenience method to check if input is within the lower and upper 
        /// bound.
        /// </summary>
        /// <param name="val">Value to be checked.</param>
        /// <param name="min">Lower limit to be checked.</param>
        /// <param name="max">Upper limit to be checked.</param>
        /// <returns>Boolean.</returns>
        public static bool WithinLimits(this float val, float min, float max) {
            return min <= val && max >= val;
        }

        /// <summary>
        /// Convenience method to check if input is within the lower and upper 
        /// bound.
        /// </summary>
        /// <param name="val">Value to be checked.</param>
        /// <param name="min">Lower limit to be checked.</param>
        /// <param name="max">Upper limit to be checked.</param>
        /// <returns>Boolean.</returns>
        public static bool WithinLimits(this short val, short min, short max) {
            return min <= val && max >= val;
        }

        /// <summary>
        /// Convenience method to check if input is within the lower and upper 
        /// bound.
        /// </summary>
        /// <param name="val">Value to be checked.</param>
        /// <param name="min">Lower limit to be checked.</param>
        /// <param name="max">Upper limit to be checked.</param>
        /// <returns>Boolean.</returns>
        public static bool WithinLimits(this ushort val, 
                                        ushort min, ushort max) {
            return min <= val && max >= val;
        }

        /// <summary>
        /// Convenience method to check if input can be parsed into a float.
        /// </summary>
        /// <param name="val">Value to be checked.</param>
        /// <returns>Boolean.</returns>
        public static bool IsFloat(this string val) {
            float result;
            return float.TryParse(val, out result);
        }

        /// <summary>
        /// Convenience method to check if input can be parsed into a short.
        /// </summary>
        /// <param name="val">Value to be checked.</param>
        /// <returns>Boolean.</returns>
        public static bool IsShort(this string val) {
            short result;
            return short.TryParse(val, out result);
        }

        /// <summary>
        /// Convenience method to check if input can be parsed into a ushort.
        /// </summary>
        /// <param name="val">Value to be checked.</param>
        /// <returns>Boolean.</returns>
        public static bool IsUShort(this string val) {
            ushort result;
            return ushort.TryParse(val, out result);
        }
    }
}
