// Stand-in for the DragonBones runtime's geometry (DragonBones.Matrix, Point, Rectangle,
// Transform, ColorTransform, Helper): the 2D affine matrix in Flash's convention
// (x' = a*x + c*y + tx, y' = b*x + d*y + ty) and the plain values it works on.
using System.Collections.Generic;

namespace DragonBones
{
    public class Matrix
    {
        public float a = 1.0f;
        public float b = 0.0f;
        public float c = 0.0f;
        public float d = 1.0f;
        public float tx = 0.0f;
        public float ty = 0.0f;

        public override string ToString()
        {
            return "[object DragonBones.Matrix] a:" + a + " b:" + b + " c:" + c + " d:" + d + " tx:" + tx + " ty:" + ty;
        }

        public Matrix CopyFrom(Matrix value)
        {
            a = value.a; b = value.b; c = value.c; d = value.d; tx = value.tx; ty = value.ty;
            return this;
        }

        /// <summary>Reads a, b, c, d, tx, ty from six numbers of the list, from offset on.</summary>
        public Matrix CopyFromArray(List<float> value, int offset = 0)
        {
            a = value[offset]; b = value[offset + 1]; c = value[offset + 2];
            d = value[offset + 3]; tx = value[offset + 4]; ty = value[offset + 5];
            return this;
        }

        public Matrix Identity()
        {
            a = d = 1.0f;
            b = c = tx = ty = 0.0f;
            return this;
        }

        /// <summary>This matrix followed by value: a point mapped by the result is mapped by this, then by value.</summary>
        public Matrix Concat(Matrix value)
        {
            float aA = a * value.a + b * value.c;
            float bA = a * value.b + b * value.d;
            float cA = c * value.a + d * value.c;
            float dA = c * value.b + d * value.d;
            float txA = tx * value.a + ty * value.c + value.tx;
            float tyA = tx * value.b + ty * value.d + value.ty;
            a = aA; b = bA; c = cA; d = dA; tx = txA; ty = tyA;
            return this;
        }

        public Matrix Invert()
        {
            float det = a * d - b * c;
            float aA = d / det, bA = -b / det, cA = -c / det, dA = a / det;
            float txA = (c * ty - d * tx) / det, tyA = (b * tx - a * ty) / det;
            a = aA; b = bA; c = cA; d = dA; tx = txA; ty = tyA;
            return this;
        }

        /// <summary>Maps (x, y) into result; with delta the translation is left out (a direction, not a point).</summary>
        public void TransformPoint(float x, float y, Point result, bool delta = false)
        {
            result.x = a * x + c * y;
            result.y = b * x + d * y;
            if (!delta)
            {
                result.x += tx;
                result.y += ty;
            }
        }

        /// <summary>Replaces the rectangle with the bounds of its four mapped corners.</summary>
        public void TransformRectangle(Rectangle rectangle, bool delta = false)
        {
            var corner = new Point();
            float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
            for (int i = 0; i < 4; i++)
            {
                TransformPoint(rectangle.x + (i % 2) * rectangle.width, rectangle.y + (i / 2) * rectangle.height, corner, delta);
                if (corner.x < xMin) xMin = corner.x;
                if (corner.x > xMax) xMax = corner.x;
                if (corner.y < yMin) yMin = corner.y;
                if (corner.y > yMax) yMax = corner.y;
            }
            rectangle.x = xMin;
            rectangle.y = yMin;
            rectangle.width = xMax - xMin;
            rectangle.height = yMax - yMin;
        }
    }

    public class Point
    {
        public float x = 0.0f;
        public float y = 0.0f;
    }

    public class Rectangle
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public void CopyFrom(Rectangle value)
        {
            x = value.x; y = value.y; width = value.width; height = value.height;
        }

        public void Clear()
        {
            x = y = width = height = 0.0f;
        }
    }

    /// <summary>A decomposed transform: translation, skew, rotation (radians) and scale.</summary>
    public class Transform
    {
        public float x = 0.0f;
        public float y = 0.0f;
        public float skew = 0.0f;
        public float rotation = 0.0f;
        public float scaleX = 1.0f;
        public float scaleY = 1.0f;
    }

    public class ColorTransform { }

    public static class Helper { }
}
