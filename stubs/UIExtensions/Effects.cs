// Stand-in for the UnityEngine.UI.Extensions library's effects (NicerOutline and the text
// effects, the blend-mode material effects, image crop, particles). Only the members that the
// project's code calls, doing the plain thing their names say: there is no renderer, so a mesh
// effect changes the vertices a redraw hands it and a material effect sets its graphic's material.
// An effect the project names but never calls is declared with no members (mesh effects among them
// on UIBehaviour, as a memberless type cannot implement BaseMeshEffect.ModifyMesh).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    /// <summary>An outline drawn as eight copies of the graphic behind it, shifted by effectDistance.</summary>
    public class NicerOutline : BaseMeshEffect
    {
        [SerializeField] private Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        [SerializeField] private Vector2 m_EffectDistance = new Vector2(1f, -1f);
        [SerializeField] private bool m_UseGraphicAlpha = true;

        public Color effectColor { get { return m_EffectColor; } set { m_EffectColor = value; Redraw(); } }
        public Vector2 effectDistance { get { return m_EffectDistance; } set { m_EffectDistance = value; Redraw(); } }
        public bool useGraphicAlpha { get { return m_UseGraphicAlpha; } set { m_UseGraphicAlpha = value; Redraw(); } }

        void Redraw()
        {
            if (graphic != null) graphic.SetVerticesDirty();
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var verts = new List<UIVertex>();
            for (int i = 0; i < vh.currentVertCount; i++)
            {
                UIVertex v = new UIVertex();
                vh.PopulateUIVertex(ref v, i);
                verts.Add(v);
            }
            vh.Clear();
            float x = m_EffectDistance.x, y = m_EffectDistance.y;
            Vector2[] shifts = { new Vector2(x, y), new Vector2(x, -y), new Vector2(-x, y), new Vector2(-x, -y),
                new Vector2(x, 0), new Vector2(-x, 0), new Vector2(0, y), new Vector2(0, -y) };
            foreach (Vector2 shift in shifts)
            {
                foreach (UIVertex v in verts)
                {
                    UIVertex copy = v;
                    copy.position = v.position + new Vector3(shift.x, shift.y, 0);
                    Color32 c = m_EffectColor;
                    if (m_UseGraphicAlpha) c.a = (byte)(c.a * v.color.a / 255);
                    copy.color = c;
                    vh.AddVert(copy);
                }
            }
            foreach (UIVertex v in verts) vh.AddVert(v);
        }
    }

    /// <summary>Curves its graphic's text; ReportSet redraws the graphic after the curve was set.</summary>
    public class CUIText : UIBehaviour
    {
        public void ReportSet()
        {
            Graphic g = GetComponent<Graphic>();
            if (g != null) g.SetVerticesDirty();
        }
    }

    /// <summary>Crops its graphic through the crop shader's _XCrop and _YCrop, each 0 to 1.</summary>
    public class UIImageCrop : MonoBehaviour
    {
        public float XCrop = 0f;
        public float YCrop = 0f;
        private Material mat;

        public void SetMaterial()
        {
            mat = MaterialEffect.Apply(this, "UI Extensions/UI Image Crop");
        }

        public void OnValidate()
        {
            SetMaterial();
            SetXCrop(XCrop);
            SetYCrop(YCrop);
        }

        public void SetXCrop(float xcrop)
        {
            XCrop = Mathf.Clamp01(xcrop);
            mat.SetFloat("_XCrop", XCrop);
        }

        public void SetYCrop(float ycrop)
        {
            YCrop = Mathf.Clamp01(ycrop);
            mat.SetFloat("_YCrop", YCrop);
        }
    }

    public class UILinearDodgeEffect : MonoBehaviour
    {
        public void SetMaterial() { MaterialEffect.Apply(this, "UI Extensions/UILinearDodge"); }
        public void OnValidate() { SetMaterial(); }
    }

    public class UIMultiplyEffect : MonoBehaviour
    {
        public void SetMaterial() { MaterialEffect.Apply(this, "UI Extensions/UIMultiply"); }
        public void OnValidate() { SetMaterial(); }
    }

    public class UIScreenEffect : MonoBehaviour
    {
        public void SetMaterial() { MaterialEffect.Apply(this, "UI Extensions/UIScreen"); }
        public void OnValidate() { SetMaterial(); }
    }

    public class UISoftAdditiveEffect : MonoBehaviour
    {
        public void SetMaterial() { MaterialEffect.Apply(this, "UI Extensions/UISoftAdditive"); }
        public void OnValidate() { SetMaterial(); }
    }

    static class MaterialEffect
    {
        /// <summary>Gives the effect's graphic a material of the shader unless it has one; returns the graphic's material.</summary>
        internal static Material Apply(Component effect, string shader)
        {
            MaskableGraphic g = effect.GetComponent<MaskableGraphic>();
            if (g == null)
            {
                Debug.LogError("Please attach component to a Graphical UI component");
                return null;
            }
            if (g.material == null) g.material = new Material(Shader.Find(shader));
            return g.material;
        }
    }

    /// <summary>Particles drawn as UI; mainTexture is the particle texture, else the particle sprite's.</summary>
    public class UIParticleSystem : MaskableGraphic
    {
        public bool fixedTime = true;
        public Texture particleTexture;
        public Sprite particleSprite;

        public Texture mainTexture { get { return particleTexture != null ? particleTexture : particleSprite != null ? particleSprite.texture : null; } }
    }

    public class BestFitOutline : UIBehaviour { }
    public class CurvedText : UIBehaviour { }
    public class CylinderText : UIBehaviour { }
    public class Gradient : UIBehaviour { }
    public class Gradient2 : UIBehaviour { }
    public class LetterSpacing : UIBehaviour { }
    public class MonoSpacing : UIBehaviour { }
    public class UIFlippable : UIBehaviour { }
    public class RaycastMask : MonoBehaviour { }
    public class UIAdditiveEffect : MonoBehaviour { }
    public class ShineEffector : MonoBehaviour { }
    public class SoftMaskScript : MonoBehaviour { }
}
