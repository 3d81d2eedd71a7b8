/*
 * Converts transform objects to 2D affine matrices and does the matrix arithmetic the animation
 * code needs. Matrices use the row-vector form: a point maps to (M11·x + M21·y + OffsetX, M12·x +
 * M22·y + OffsetY), as TransformByMatrix shows, so AffineMultiply(a, b) applies a first and then
 * b. CoerceToMatrix builds each transform kind through GetAffineTransformation. AffineInterpolate
 * splits two matrices into rotation, scale and translation, blends those linearly and rebuilds a
 * matrix.
 */
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    using System;
    using Infragistics.Portable.Runtime;

    internal class TransformMatrixHelpler
    {
        public static Matrix CoerceToMatrix(object value)
        {
            if (value is MatrixTransform)
            {
                return ((MatrixTransform)value).Matrix;
            }
            if (value is ScaleTransform)
            {
                var transform = (ScaleTransform)value;
                return GetAffineTransformation(0, transform.ScaleX, transform.ScaleY, new Point(0, 0));
            }
            if (value is RotateTransform)
            {
                var transform = (RotateTransform)value;
                double centerX = 0;
                double centerY = 0;
                if (!Double.IsNaN(transform.CenterX))
                {
                    centerX = transform.CenterX;
                }
                if (!Double.IsNaN(transform.CenterY))
                {
                    centerY = transform.CenterY;
                }

                // Rotation about a center: move the center to the origin, rotate, then move back.
                // A NaN center coordinate counts as 0.
                var centerPointMatrix = GetAffineTransformation(0, 1, 1, new Point(-centerX, -centerY));
                var rotateMatrix = GetAffineTransformation(transform.Angle, 1, 1, new Point(0, 0));
                var backCenterPointMatrix = GetAffineTransformation(0, 1, 1, new Point(centerX, centerY));
                return AffineMultiply(AffineMultiply(centerPointMatrix, rotateMatrix), backCenterPointMatrix);
            }
            if (value is TranslateTransform)
            {
                var transform = (TranslateTransform)value;
                return GetAffineTransformation(0, 1, 1, new Point(transform.X, transform.Y));
            }
            if (value is TransformGroup)
            {
                var transform = (TransformGroup)value;
                // An empty group yields a matrix with M11 and M22 set to 1. Otherwise the children
                // are multiplied in order, so the first child is applied first.
                Matrix matrix = new Matrix();
                matrix.M11 = 1;
                matrix.M22 = 1;
                if (transform.Children.Count > 0)
                {
                    matrix = CoerceToMatrix(transform.Children[0]);
                    for (int i = 1; i < transform.Children.Count; i++)
                    {
                        Matrix currentTransform = CoerceToMatrix(transform.Children[i]);
                        matrix = AffineMultiply(matrix, currentTransform);
                    }
                }
                return matrix;
            }

            // Any other value must already be a Matrix, or the cast throws.
            return (Matrix)value;
        }


        /// <summary>
        /// Angle of the transformed x axis in degrees, in the range -180 to 180; e.g. M11 0 and M12
        /// 2 give 90.
        /// </summary>
        public static double AffineExtractRotation(Matrix m)
        {
            return Math.Atan2(m.M12, m.M11) * 180 / Math.PI;
        }

        /// <summary>
        /// Length of the transformed x axis, so it is never negative; e.g. M11 0 and M12 2 give 2.
        /// </summary>
        public static double AffineExtractScaleX(Matrix m)
        {
            return Math.Sqrt(m.M11 * m.M11 + m.M12 * m.M12);
        }

        public static double AffineExtractScaleY(Matrix m)
        {
            return Math.Sqrt(m.M21 * m.M21 + m.M22 * m.M22);
        }

        public static Point TransformByMatrix(Matrix m, Point pt)
        {
            double x = m.M11 * pt.X + m.M21 * pt.Y + m.OffsetX;
            double y = m.M12 * pt.X + m.M22 * pt.Y + m.OffsetY;
            return new Point(x, y);
        }

        public static Point AffineExtractTranslation(Matrix m)
        {
            return new Point(m.OffsetX, m.OffsetY);
        }

        /// <summary>
        /// Row-vector product m1 × m2; the offsets of m1 are carried through m2's linear part
        /// before m2's own offsets are added.
        /// </summary>
        public static Matrix AffineMultiply(Matrix m1, Matrix m2)
        {
            return new Matrix
            {
                M11 = m1.M11 * m2.M11 + m1.M12 * m2.M21,
                M12 = m1.M11 * m2.M12 + m1.M12 * m2.M22,
                OffsetX = m1.OffsetX * m2.M11 + m1.OffsetY * m2.M21 + m2.OffsetX,
                M21 = m1.M21 * m2.M11 + m1.M22 * m2.M21,
                M22 = m1.M21 * m2.M12 + m1.M22 * m2.M22,
                OffsetY = m1.OffsetX * m2.M12 + m1.OffsetY * m2.M22 + m2.OffsetY,
            };
        }

        /// <summary>
        /// Only rotation, non-negative scale and translation survive the rebuild, so any shear in
        /// either matrix is not reproduced. Angles blend as plain numbers: 170 and -170 at p = 0.5
        /// give 0, turning through 0 rather than through 180.
        /// </summary>
        public static Matrix AffineInterpolate(double p, Matrix m1, Matrix m2)
        {
            var angle1 = AffineExtractRotation(m1);
            var angle2 = AffineExtractRotation(m2);
            var scaleX1 = AffineExtractScaleX(m1);
            var scaleX2 = AffineExtractScaleX(m2);
            var scaleY1 = AffineExtractScaleY(m1);
            var scaleY2 = AffineExtractScaleY(m2);
            var translation1 = AffineExtractTranslation(m1);
            var translation2 = AffineExtractTranslation(m2);

            var angle = angle1 + (angle2 - angle1) * p;
            var scaleX = scaleX1 + (scaleX2 - scaleX1) * p;
            var scaleY = scaleY1 + (scaleY2 - scaleY1) * p;
            var translation = new Point(
                translation1.X + (translation2.X - translation1.X) * p,
                translation1.Y + (translation2.Y - translation1.Y) * p);

            return GetAffineTransformation(angle, scaleX, scaleY, translation);
        }


        /// <summary>
        /// C# % keeps the sign, so -450 becomes -90 before the conversion to radians. Scale is
        /// applied before rotation; e.g. angle 90, scaleX 2 and scaleY 1 give M11 ≈ 0, M12 2, M21
        /// -1 and M22 ≈ 0.
        /// </summary>
        public static Matrix GetAffineTransformation([SwiftMutableParameter]double angle, double scaleX, double scaleY, Point translation)
        {
            angle %= 360;
            double radianAngle = angle * Math.PI / 180;

            Matrix m = new Matrix();

            var cosVal = Math.Cos(radianAngle);
            var sinVal = Math.Sin(radianAngle);

            m.M11 = scaleX * cosVal;
            m.M12 = scaleX * sinVal;

            m.M21 = -scaleY * sinVal;
            m.M22 = scaleY * cosVal;

            m.OffsetX = translation.X;
            m.OffsetY = translation.Y;

            return m;
        }
    }
}
