/*
 * Stand-ins for outside libraries the files name but that are not to be had here.
 * - Namespaces only named in `using` lines, with no type used from them (the meter's own DLLs and
 *   Excel interop): declared empty so the using lines resolve. An empty namespace is not emitted
 *   into an assembly, so they live in this project's own compilation rather than in stubs/.
 * - LEFM_ModbusReadHandler.enumTransmitDataTypes: the register-map data type codes, with the
 *   values the parallel numeric code compares against (BinaryData.Member[i].DataType).
 * - CubicSpline: spline fit and evaluation, handed on to MathNet.Numerics' cubic spline.
 */
namespace G3FetchDLL.MessageClasses { }
namespace G3FetchDLL.PortInterface { }
namespace LEFM3GCBM.Names { }
namespace FSV5AGA1003CDLL { }
namespace FSV5AGA1003C { }
namespace FSV5.AGA10 { }
namespace Dt500 { }
namespace RPC { }
namespace FS_Data_Acquisition_Namespace { }
namespace Microsoft.Office.Interop.Excel { }

public class LEFM_ModbusReadHandler
{
    public enum enumTransmitDataTypes { dtUInt16 = 0, dtFloat = 2, dtChar = 3, dtINT32 = 4, dtFloatBigendian = 5 }
}

public class CubicSpline
{
    /// <summary>
    /// Fits a cubic spline through (x, y) and returns its values at xs. A NaN end slope leaves
    /// that end natural (zero second derivative); otherwise the end has that first derivative.
    /// </summary>
    public float[] FitAndEval(float[] x, float[] y, float[] xs, float startSlope, float endSlope, bool debug)
    {
        var natural = MathNet.Numerics.Interpolation.SplineBoundaryCondition.SecondDerivative;
        var slope = MathNet.Numerics.Interpolation.SplineBoundaryCondition.FirstDerivative;
        var spline = MathNet.Numerics.Interpolation.CubicSpline.InterpolateBoundaries(
            System.Array.ConvertAll(x, v => (double)v), System.Array.ConvertAll(y, v => (double)v),
            float.IsNaN(startSlope) ? natural : slope, float.IsNaN(startSlope) ? 0.0 : startSlope,
            float.IsNaN(endSlope) ? natural : slope, float.IsNaN(endSlope) ? 0.0 : endSlope);
        return System.Array.ConvertAll(xs, v => (float)spline.Interpolate(v));
    }
}
