// Stand-in for the DragonBones runtime's bounding boxes (DragonBones.BoundingBoxData and its
// rectangle, ellipse and polygon kinds): hit tests in the box's own space. The rectangle and the
// ellipse are centred on the origin; the polygon is its vertex list (x0, y0, x1, y1, ...).
// The static *IntersectsSegment helpers take the segment (xA, yA) -> (xB, yB) first, then the shape.
// Every intersection test answers as the runtime does: -1 no crossing with the segment inside,
// 0 no crossing, 1 one crossing with the segment's end inside, 2 one crossing with its start
// inside, 3 two crossings (a polygon crossed more often answers the count). The first crossing
// from A goes to intersectionPointA, the last to intersectionPointB (the same point when there is
// one), and the outward normal angles (radians) at them to normalRadians.x and .y.
using System;
using System.Collections.Generic;

namespace DragonBones
{
    public abstract class BoundingBoxData
    {
        public float width;
        public float height;

        public abstract bool ContainsPoint(float pX, float pY);

        public abstract int IntersectsSegment(float xA, float yA, float xB, float yB,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null);

        /// <summary>Records a crossing at t along the segment, with the outward normal angle there.</summary>
        internal static void AddHit(List<float[]> hits, float t, float xA, float yA, float xB, float yB, float normal)
        {
            if (t < 0.0f || t > 1.0f) return;
            foreach (float[] hit in hits) if (Math.Abs(hit[0] - t) < 1e-6f) return;
            hits.Add(new[] { t, xA + (xB - xA) * t, yA + (yB - yA) * t, normal });
        }

        internal static int Answer(List<float[]> hits, bool insideA, bool insideB,
            Point intersectionPointA, Point intersectionPointB, Point normalRadians)
        {
            if (hits.Count == 0) return insideA && insideB ? -1 : 0;
            hits.Sort((p, q) => p[0].CompareTo(q[0]));
            float[] first = hits[0], last = hits[hits.Count - 1];
            if (intersectionPointA != null) { intersectionPointA.x = first[1]; intersectionPointA.y = first[2]; }
            if (intersectionPointB != null) { intersectionPointB.x = last[1]; intersectionPointB.y = last[2]; }
            if (normalRadians != null) { normalRadians.x = first[3]; normalRadians.y = last[3]; }
            if (hits.Count == 1) return insideA ? 2 : 1;
            return hits.Count == 2 ? 3 : hits.Count;
        }
    }

    public class RectangleBoundingBoxData : BoundingBoxData
    {
        public static int RectangleIntersectsSegment(float xA, float yA, float xB, float yB,
            float xMin, float yMin, float xMax, float yMax,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
        {
            var hits = new List<float[]>();
            float[] edges = { xMin, (float)Math.PI, xMax, 0.0f };
            for (int i = 0; xB != xA && i < 4; i += 2)
            {
                float t = (edges[i] - xA) / (xB - xA), y = yA + (yB - yA) * t;
                if (y >= yMin && y <= yMax) AddHit(hits, t, xA, yA, xB, yB, edges[i + 1]);
            }
            edges = new[] { yMin, (float)(-Math.PI / 2), yMax, (float)(Math.PI / 2) };
            for (int i = 0; yB != yA && i < 4; i += 2)
            {
                float t = (edges[i] - yA) / (yB - yA), x = xA + (xB - xA) * t;
                if (x >= xMin && x <= xMax) AddHit(hits, t, xA, yA, xB, yB, edges[i + 1]);
            }
            bool insideA = xA > xMin && xA < xMax && yA > yMin && yA < yMax;
            bool insideB = xB > xMin && xB < xMax && yB > yMin && yB < yMax;
            return Answer(hits, insideA, insideB, intersectionPointA, intersectionPointB, normalRadians);
        }

        public override bool ContainsPoint(float pX, float pY)
        {
            return Math.Abs(pX) <= width * 0.5f && Math.Abs(pY) <= height * 0.5f;
        }

        public override int IntersectsSegment(float xA, float yA, float xB, float yB,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
        {
            float widthH = width * 0.5f, heightH = height * 0.5f;
            return RectangleIntersectsSegment(xA, yA, xB, yB, -widthH, -heightH, widthH, heightH,
                intersectionPointA, intersectionPointB, normalRadians);
        }
    }

    public class EllipseBoundingBoxData : BoundingBoxData
    {
        /// <summary>The segment against the ellipse centred on (xC, yC) with half-axes widthH, heightH.</summary>
        public static int EllipseIntersectsSegment(float xA, float yA, float xB, float yB,
            float xC, float yC, float widthH, float heightH,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
        {
            float u = (xA - xC) / widthH, v = (yA - yC) / heightH;
            float du = (xB - xA) / widthH, dv = (yB - yA) / heightH;
            float qa = du * du + dv * dv, qb = 2.0f * (u * du + v * dv), qc = u * u + v * v - 1.0f;
            float disc = qb * qb - 4.0f * qa * qc;
            var hits = new List<float[]>();
            if (qa > 0.0f && disc >= 0.0f)
            {
                foreach (float sign in new[] { -1.0f, 1.0f })
                {
                    float t = (-qb + sign * (float)Math.Sqrt(disc)) / (2.0f * qa);
                    float x = xA + (xB - xA) * t, y = yA + (yB - yA) * t;
                    float normal = (float)Math.Atan2((y - yC) / (heightH * heightH), (x - xC) / (widthH * widthH));
                    AddHit(hits, t, xA, yA, xB, yB, normal);
                }
            }
            bool insideA = qc < 0.0f;
            bool insideB = (u + du) * (u + du) + (v + dv) * (v + dv) < 1.0f;
            return Answer(hits, insideA, insideB, intersectionPointA, intersectionPointB, normalRadians);
        }

        public override bool ContainsPoint(float pX, float pY)
        {
            float u = pX / (width * 0.5f), v = pY / (height * 0.5f);
            return u * u + v * v <= 1.0f;
        }

        public override int IntersectsSegment(float xA, float yA, float xB, float yB,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
        {
            return EllipseIntersectsSegment(xA, yA, xB, yB, 0.0f, 0.0f, width * 0.5f, height * 0.5f,
                intersectionPointA, intersectionPointB, normalRadians);
        }
    }

    public class PolygonBoundingBoxData : BoundingBoxData
    {
        /// <summary>The left and top of the polygon's bounds.</summary>
        public float x;
        public float y;
        public readonly List<float> vertices = new List<float>();

        public static int PolygonIntersectsSegment(float xA, float yA, float xB, float yB, List<float> vertices,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
        {
            var hits = new List<float[]>();
            float rX = xB - xA, rY = yB - yA;
            for (int i = 0; i < vertices.Count; i += 2)
            {
                float xC = vertices[i], yC = vertices[i + 1];
                float xD = vertices[(i + 2) % vertices.Count], yD = vertices[(i + 3) % vertices.Count];
                float sX = xD - xC, sY = yD - yC, denom = rX * sY - rY * sX;
                if (denom == 0.0f) continue;
                float t = ((xC - xA) * sY - (yC - yA) * sX) / denom;
                float s = ((xC - xA) * rY - (yC - yA) * rX) / denom;
                if (s >= 0.0f && s <= 1.0f) AddHit(hits, t, xA, yA, xB, yB, (float)(Math.Atan2(sY, sX) - Math.PI / 2));
            }
            return Answer(hits, Contains(vertices, xA, yA), Contains(vertices, xB, yB),
                intersectionPointA, intersectionPointB, normalRadians);
        }

        /// <summary>Even-odd rule: a ray from the point crosses the outline an odd number of times.</summary>
        static bool Contains(List<float> vertices, float pX, float pY)
        {
            bool inside = false;
            for (int i = 0, j = vertices.Count - 2; i < vertices.Count; j = i, i += 2)
            {
                float xI = vertices[i], yI = vertices[i + 1], xJ = vertices[j], yJ = vertices[j + 1];
                if ((yI > pY) != (yJ > pY) && pX < (xJ - xI) * (pY - yI) / (yJ - yI) + xI) inside = !inside;
            }
            return inside;
        }

        public override bool ContainsPoint(float pX, float pY)
        {
            return Contains(vertices, pX, pY);
        }

        public override int IntersectsSegment(float xA, float yA, float xB, float yB,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
        {
            return PolygonIntersectsSegment(xA, yA, xB, yB, vertices, intersectionPointA, intersectionPointB, normalRadians);
        }
    }
}
