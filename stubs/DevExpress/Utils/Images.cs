// Stand-in for DevExpress: DevExpress.Utils image collection, its streamer and image option holders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer : ISerializable
    {
        public ImageCollectionStreamer() { }
        protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context) { }
        public void GetObjectData(SerializationInfo info, StreamingContext context) { }
    }

    public class ImageCollectionImages : List<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        internal Size BlankSize = new Size(16, 16);
        /// <summary>The images come from a designer stream that is absent here: each named index holds a blank image until one is added.</summary>
        public void SetKeyName(int index, string name) { while (Count <= index) Add(new Bitmap(BlankSize.Width, BlankSize.Height)); keys[index] = name; }
        public string GetKeyName(int index) { string n; return keys.TryGetValue(index, out n) ? n : string.Empty; }
        public Image this[string key]
        {
            get { foreach (var k in keys) if (k.Value == key && k.Key < Count) return this[k.Key]; return null; }
        }
        /// <summary>The key names by index (empty where none was set).</summary>
        public List<string> Keys { get { var l = new List<string>(); for (int i = 0; i < Count; i++) l.Add(GetKeyName(i)); return l; } }
        public void Add(Image image, string key) { Add(image); SetKeyName(Count - 1, key); }
    }

    /// <summary>Holds images by index and key.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get { return Images.BlankSize; } set { Images.BlankSize = value; } }
        public ImageCollectionStreamer ImageStream { get; set; }
        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string key) { Images.Add(image, key); }
        public void Clear() { Images.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
