/*
 * Mutable three-component double vector with a text form of "(x; y; z)" and a product with a
 * Matrix3D.
 */
namespace System.Windows.Media.Media3D
{
    public struct Vector3D
    {
        public double X;
        public double Y;
        public double Z;

        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public override string ToString()
        {
            return "(" + X + "; " + Y + "; " + Z + ")";
        }

        /// <summary>
        /// Treats the vector as a column and uses only the upper-left 3x3 block, so M14, M24, M34
        /// and the offsets are ignored and a translation matrix has no effect.
        /// </summary>
        public static Vector3D operator *(Matrix3D matrix, Vector3D vector)
        {
            return new Vector3D(
                matrix.M11 * vector.X + matrix.M12 * vector.Y + matrix.M13 * vector.Z,
                matrix.M21 * vector.X + matrix.M22 * vector.Y + matrix.M23 * vector.Z,
                matrix.M31 * vector.X + matrix.M32 * vector.Y + matrix.M33 * vector.Z
                );
        }
    }
}
