/*
 * Builds rotation and translation matrices for Matrix3D and recovers Euler angles from one. The
 * translation sits in the fourth row, so the matrices use the row-vector layout. Each rotation has
 * a double overload in radians and an int overload in degrees that converts and delegates. An
 * integer literal therefore selects degrees: CreateRotationX(90) is a quarter turn, while
 * CreateRotationX(90.0) means 90 radians. GetEulerDegrees wraps GetEulerAngles and rescales its
 * radians.
 */
using System;

namespace System.Windows.Media.Media3D
{
    public static class Matrix3DHelper
    {
        public static Matrix3D CreateRotationX(double radians)
        {
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            return new Matrix3D(
                1, 0, 0, 0,
                0, cos, -sin, 0,
                0, sin, cos, 0,
                0, 0, 0, 1
                );
        }

        public static Matrix3D CreateRotationY(double radians)
        {
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            return new Matrix3D(
                cos, 0, sin, 0,
                0, 1, 0, 0,
                -sin, 0, cos, 0,
                0, 0, 0, 1
                );
        }
        public static Matrix3D CreateRotationZ(double radians)
        {
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            return new Matrix3D(
                cos, -sin, 0, 0,
                sin, cos, 0, 0,
                0, 0, 1, 0,
                0, 0, 0, 1
                );
        }

        public static Matrix3D CreateRotationX(int degrees)
        {
            // The product is double, so 90 becomes exactly 90 * π / 180 = π/2 with no integer
            // truncation.
            return CreateRotationX(degrees * Math.PI / 180);
        }

        public static Matrix3D CreateRotationY(int degrees)
        {
            return CreateRotationY(degrees * Math.PI / 180);
        }
        public static Matrix3D CreateRotationZ(int degrees)
        {
            return CreateRotationZ(degrees * Math.PI / 180);
        }

        public static Matrix3D CreateTranslation(double x, double y, double z)
        {
            // x, y and z fill the OffsetX, OffsetY and OffsetZ slots of the fourth row.
            return new Matrix3D(
                1, 0, 0, 0,
                0, 1, 0, 0,
                0, 0, 1, 0,
                x, y, z, 1
                );
        }

        public static Vector3D GetEulerAngles(Matrix3D matrix)
        {
            double thetaX, thetaY, thetaZ;

            // M31 at ±1, or a rounding hair beyond it, marks gimbal lock, where cos(thetaY) is
            // zero and the divisions below would be by zero.
            if (matrix.M31 < 1.0 && matrix.M31 > -1.0)
            {
                // For M31 = 0.5 this gives -π/6, or -30 degrees, and the result always lies
                // strictly between -π/2 and π/2.
                thetaY = -Math.Asin(matrix.M31);

                // Cos(thetaY) is positive in that range, so dividing both Atan2 arguments by it
                // leaves the resulting angle unchanged.
                thetaX = Math.Atan2(matrix.M32 / Math.Cos(thetaY), matrix.M33 / Math.Cos(thetaY));

                thetaZ = Math.Atan2(matrix.M21 / Math.Cos(thetaY), matrix.M11 / Math.Cos(thetaY));
            }
            else
            {
                // When locked, the matrix fixes only a combination of the X and Z angles, so Z is
                // pinned to 0 and the whole rotation goes into X.
                thetaZ = 0;
                if (matrix.M31 <= -1.0)
                {
                    thetaY = Math.PI / 2;
                    thetaX = thetaZ + Math.Atan2(matrix.M12, matrix.M13);
                }
                else
                {
                    thetaY = -Math.PI / 2;
                    thetaX = -thetaZ + Math.Atan2(-matrix.M12, -matrix.M13);
                }
            }

            return new Vector3D(thetaX, thetaY, thetaZ);
        }

        public static Vector3D GetEulerDegrees(Matrix3D matrix)
        {
            // Vector3D is a struct, so angles is a private copy; scaling turns π/2 into 90.
            Vector3D angles = GetEulerAngles(matrix);
            angles.X *= (180 / Math.PI);
            angles.Y *= (180 / Math.PI);
            angles.Z *= (180 / Math.PI);

            return angles;
 
        }

    }
}
