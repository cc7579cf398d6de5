// Stand-in for Eyeshot: devDept.Graphics, materials and render settings as plain holders; the render context keeps its matrix stack and draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace devDept.Graphics
{
    public enum projectionType { Perspective, Orthographic }
    public enum shadowType { None, Realistic }

    public class Material
    {
        public string Name;
        public Color Ambient, Diffuse, Specular;
        public float Shininess, Reflectivity;
        public Image Texture;
        public Material(string name, Color diffuse, Color specular, float shininess, Image texture) : this(name, diffuse, specular, shininess, 0f, texture) { }
        public Material(string name, Color diffuse, Color specular, float shininess, float reflectivity, Image texture)
        {
            Name = name; Ambient = Diffuse = diffuse; Specular = specular; Shininess = shininess; Reflectivity = reflectivity; Texture = texture;
        }
    }

    /// <summary>Holds the model-view matrix and its saved copies; draws nothing.</summary>
    public class RenderContextBase
    {
        public double[] ModelView = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
        readonly Stack<double[]> saved = new Stack<double[]>();
        public void PushMatrices() => saved.Push((double[])ModelView.Clone());
        public void PopMatrices() => ModelView = saved.Pop();
        /// <summary>Multiplies the model-view matrix by m (both column after column).</summary>
        public void MultMatrixModelView(double[] m)
        {
            var r = new double[16];
            for (int c = 0; c < 4; c++)
                for (int w = 0; w < 4; w++)
                    for (int k = 0; k < 4; k++) r[c * 4 + w] += ModelView[k * 4 + w] * m[c * 4 + k];
            ModelView = r;
        }
    }
}
