/*
 * Recolors a Text's mesh with a vertical two-color gradient. ModifyMesh copies every vertex, scans
 * for the highest and lowest y, and maps each vertex's height to a 0..1 fraction. CenterColor
 * turns that fraction into a color that blends from bottomColor through their midpoint color to
 * topColor, and center sets the fraction at which the midpoint color is reached.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//文字渐变效果组件
[AddComponentMenu("UI/Effects/TextGradient")]
[RequireComponent(typeof(Text))]
public class UICustomTextGradient : BaseMeshEffect
{
    public Color32 topColor = Color.white;
    public Color32 bottomColor = Color.black;
    [Range(0, 1)]
    public float center = 0.5f;

    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
        {
            return;
        }

        // An empty mesh returns early, because the scan below starts by reading vertex 0.
        int count = vh.currentVertCount;
        if (count == 0)
        {
            return;
        }

        List<UIVertex> vertices = new List<UIVertex>();
        for (int i = 0; i < count; i++)
        {
            var vertex = new UIVertex();
            vh.PopulateUIVertex(ref vertex, i);
            vertices.Add(vertex);
        }

        // Both bounds start at the first vertex, so the else-if is enough: one y can't be both a
        // new maximum and a new minimum.
        float topY = vertices[0].position.y;
        float bottomY = vertices[0].position.y;

        for (int i = 1; i < count; i++)
        {
            float y = vertices[i].position.y;
            if (y > topY)
            {
                topY = y;
            }
            else if (y < bottomY)
            {
                bottomY = y;
            }
        }

        float uiElementHeight = topY - bottomY;

        for (int i = 0; i < count; i++)
        {
            var uiVertex = vertices[i];
            // The fraction is 0 at the lowest vertex and 1 at the highest; with bottomY -20 and
            // topY 20, a vertex at y 0 gets 0.5.
            Color32 color = CenterColor(bottomColor, topColor, (uiVertex.position.y - bottomY) / uiElementHeight);
            uiVertex.color = color;
            vh.SetUIVertex(uiVertex, i);
        }
    }

    /// <summary>
    /// The two color parameters are used only in the early returns; the blends read the fields, and
    /// ModifyMesh passes those same fields, so the results match.
    /// </summary>
    Color32 CenterColor(Color32 bc, Color32 tc, float time)
    {
        // A center of exactly 0 or 1 gives a single flat color, and these returns also keep the
        // divisions below from dividing by zero.
        if (center == 0)
        {
            return bc;
        }
        else if (center == 1)
        {
            return tc;
        }
        Color32 cc = Color32.Lerp(bottomColor, topColor, 0.5f);
        Color32 c = tc;
        // With center 0.25 and time 0.625, the upper branch uses (0.625 - 0.25) / 0.75 = 0.5,
        // halfway between the midpoint color and topColor.
        if (time < center)
        {
            c = Color32.Lerp(bottomColor, cc, time / center);
        }
        else
        {
            c = Color32.Lerp(cc, topColor, (time - center) / (1 - center));
        }
        return c;
    }
}
