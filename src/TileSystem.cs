using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// The quadkey tile system of web maps: the world in the spherical Mercator projection, cut into
/// 256-pixel tiles at each level of detail (level 1 is 2x2 tiles), each tile named by a quadkey.
/// Distances and offsets are in meters on a sphere of the earth's equatorial radius.
/// </summary>
public static class TileSystem
{
    private const double EarthRadius = 6378137;
    private const double MinLatitude = -85.05112878;
    private const double MaxLatitude = 85.05112878;
    private const double MinLongitude = -180;
    private const double MaxLongitude = 180;
    private const int TileSize = 256;

    /// <summary>A map tile: its tile XY, its level of detail and its quadkey.</summary>
    public class TilePoint
    {
        public int TileX;
        public int TileY;
        public int LevelOfDetail;
        public string QuadKey;

        public TilePoint(string quadKey)
        {
            QuadKey = quadKey;
            QuadKeyToTileXY(quadKey, out TileX, out TileY, out LevelOfDetail);
        }
    }

    private static double Clip(double n, double minValue, double maxValue)
    {
        return Math.Min(Math.Max(n, minValue), maxValue);
    }

    /// <summary>Width and height of the map in pixels at a level of detail.</summary>
    public static uint MapSize(int levelOfDetail)
    {
        return (uint)TileSize << levelOfDetail;
    }

    /// <summary>Meters on the ground that one pixel covers at a latitude and level of detail.</summary>
    public static double GroundResolution(double latitude, int levelOfDetail)
    {
        latitude = Clip(latitude, MinLatitude, MaxLatitude);
        return Math.Cos(latitude * Math.PI / 180) * 2 * Math.PI * EarthRadius / MapSize(levelOfDetail);
    }

    /// <summary>The map scale (1 : N, this returns N) on a screen of screenDpi dots per inch.</summary>
    public static double MapScale(double latitude, int levelOfDetail, int screenDpi)
    {
        return GroundResolution(latitude, levelOfDetail) * screenDpi / 0.0254;
    }

    public static void LatLongToPixelXY(double latitude, double longitude, int levelOfDetail, out int pixelX, out int pixelY)
    {
        latitude = Clip(latitude, MinLatitude, MaxLatitude);
        longitude = Clip(longitude, MinLongitude, MaxLongitude);

        double x = (longitude + 180) / 360;
        double sinLatitude = Math.Sin(latitude * Math.PI / 180);
        double y = 0.5 - Math.Log((1 + sinLatitude) / (1 - sinLatitude)) / (4 * Math.PI);

        uint mapSize = MapSize(levelOfDetail);
        pixelX = (int)Clip(x * mapSize + 0.5, 0, mapSize - 1);
        pixelY = (int)Clip(y * mapSize + 0.5, 0, mapSize - 1);
    }

    public static void PixelXYToLatLong(int pixelX, int pixelY, int levelOfDetail, out double latitude, out double longitude)
    {
        double mapSize = MapSize(levelOfDetail);
        double x = (Clip(pixelX, 0, mapSize - 1) / mapSize) - 0.5;
        double y = 0.5 - (Clip(pixelY, 0, mapSize - 1) / mapSize);

        latitude = 90 - 360 * Math.Atan(Math.Exp(-y * 2 * Math.PI)) / Math.PI;
        longitude = 360 * x;
    }

    public static void LatLongToTileXY(double latitude, double longitude, int levelOfDetail, out int tileX, out int tileY)
    {
        int pixelX, pixelY;
        LatLongToPixelXY(latitude, longitude, levelOfDetail, out pixelX, out pixelY);
        PixelXYToTileXY(pixelX, pixelY, out tileX, out tileY);
    }

    public static void PixelXYToTileXY(int pixelX, int pixelY, out int tileX, out int tileY)
    {
        tileX = pixelX / TileSize;
        tileY = pixelY / TileSize;
    }

    /// <summary>The pixel XY of a tile's upper-left corner.</summary>
    public static void TileXYToPixelXY(int tileX, int tileY, out int pixelX, out int pixelY)
    {
        pixelX = tileX * TileSize;
        pixelY = tileY * TileSize;
    }

    /// <summary>The latitude and longitude of a tile's upper-left corner.</summary>
    public static void TileXYToLatLong(int tileX, int tileY, int levelOfDetail, out double latitude, out double longitude)
    {
        int pixelX, pixelY;
        TileXYToPixelXY(tileX, tileY, out pixelX, out pixelY);
        PixelXYToLatLong(pixelX, pixelY, levelOfDetail, out latitude, out longitude);
    }

    /// <summary>One digit per level, from level 1 down: bit 1 from tileX, bit 2 from tileY.</summary>
    public static string TileXYToQuadKey(int tileX, int tileY, int levelOfDetail)
    {
        StringBuilder quadKey = new StringBuilder();
        for (int i = levelOfDetail; i > 0; i--)
        {
            char digit = '0';
            int mask = 1 << (i - 1);
            if ((tileX & mask) != 0)
            {
                digit++;
            }
            if ((tileY & mask) != 0)
            {
                digit++;
                digit++;
            }
            quadKey.Append(digit);
        }
        return quadKey.ToString();
    }

    public static void QuadKeyToTileXY(string quadKey, out int tileX, out int tileY, out int levelOfDetail)
    {
        tileX = tileY = 0;
        levelOfDetail = quadKey.Length;
        for (int i = levelOfDetail; i > 0; i--)
        {
            int mask = 1 << (i - 1);
            switch (quadKey[levelOfDetail - i])
            {
                case '0':
                    break;
                case '1':
                    tileX |= mask;
                    break;
                case '2':
                    tileY |= mask;
                    break;
                case '3':
                    tileX |= mask;
                    tileY |= mask;
                    break;
                default:
                    throw new ArgumentException("Invalid QuadKey digit sequence.");
            }
        }
    }

    /// <summary>Great-circle distance in meters (haversine).</summary>
    public static double GetDistance(double lat1, double long1, double lat2, double long2)
    {
        double radLat1 = lat1 * Math.PI / 180;
        double radLat2 = lat2 * Math.PI / 180;
        double a = Math.Sin((radLat2 - radLat1) / 2);
        double b = Math.Sin((long2 - long1) * Math.PI / 180 / 2);
        double h = a * a + Math.Cos(radLat1) * Math.Cos(radLat2) * b * b;
        return 2 * EarthRadius * Math.Asin(Math.Sqrt(h));
    }

    /// <summary>The point offsetX meters east and offsetY meters north of a point.</summary>
    public static void LatLongAndOffsetToLatLong(double latitude, double longitude, double offsetX, double offsetY, out double retLatitude, out double retLongitude)
    {
        retLatitude = latitude + offsetY / EarthRadius * 180 / Math.PI;
        retLongitude = longitude + offsetX / (EarthRadius * Math.Cos(latitude * Math.PI / 180)) * 180 / Math.PI;
    }

    /// <summary>The tiles of a square of (2 * radius + 1) tiles a side around the target's tile.</summary>
    public static List<TilePoint> GenerateStreetMapGrid(double targetLat, double targetLong, int levelOfDetail, int radius)
    {
        int tileX, tileY;
        LatLongToTileXY(targetLat, targetLong, levelOfDetail, out tileX, out tileY);
        List<TilePoint> tiles = new List<TilePoint>();
        for (int y = tileY - radius; y <= tileY + radius; y++)
        {
            for (int x = tileX - radius; x <= tileX + radius; x++)
            {
                tiles.Add(new TilePoint(TileXYToQuadKey(x, y, levelOfDetail)));
            }
        }
        return tiles;
    }

    /// <summary>
    /// The tiles under a circle of radius meters around the target, found by sampling it every
    /// offset meters east and north; each tile once.
    /// </summary>
    public static List<TilePoint> GenerateStreetMapGrid(double targetLat, double targetLong, double radius, double offset, int levelOfDetail)
    {
        List<TilePoint> tiles = new List<TilePoint>();
        HashSet<string> seen = new HashSet<string>();
        for (double dy = -radius; dy <= radius; dy += offset)
        {
            for (double dx = -radius; dx <= radius; dx += offset)
            {
                if (dx * dx + dy * dy > radius * radius)
                {
                    continue;
                }
                double lat, lng;
                int tileX, tileY;
                LatLongAndOffsetToLatLong(targetLat, targetLong, dx, dy, out lat, out lng);
                LatLongToTileXY(lat, lng, levelOfDetail, out tileX, out tileY);
                string quadKey = TileXYToQuadKey(tileX, tileY, levelOfDetail);
                if (seen.Add(quadKey))
                {
                    tiles.Add(new TilePoint(quadKey));
                }
            }
        }
        return tiles;
    }

    /// <summary>Adds to tilelst the tiles at level levelTo inside the tile quadKey of level currentLv.</summary>
    public static void GetLevelQuadkeys(string quadKey, int currentLv, int levelTo, List<TilePoint> tilelst)
    {
        if (currentLv >= levelTo)
        {
            tilelst.Add(new TilePoint(quadKey));
            return;
        }
        for (int i = 0; i < 4; i++)
        {
            GetLevelQuadkeys(quadKey + i, currentLv + 1, levelTo, tilelst);
        }
    }
}
