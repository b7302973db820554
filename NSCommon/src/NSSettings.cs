using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace NSCommon
{
    /// <summary>
    /// Keeps the public fields of a settings class in an XML file: the class's static fields, or
    /// an instance's fields when one is given. One element per field, named after it, holding the
    /// value as invariant text (a TypeConverter's string, or XmlSerializer's XML for other types).
    /// </summary>
    public static class NSSettings
    {
        static FieldInfo[] Fields(Type type, object instance)
        {
            BindingFlags flags = BindingFlags.Public | (instance == null ? BindingFlags.Static : BindingFlags.Instance);
            return Array.FindAll(type.GetFields(flags), f => !f.IsLiteral && !f.IsInitOnly);
        }

        public static bool Save(string path, Type type)
        {
            return Save(path, type, null);
        }

        public static bool Save(string path, Type type, object instance)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement root = doc.CreateElement(type.Name);
                doc.AppendChild(root);
                foreach (FieldInfo f in Fields(type, instance))
                {
                    object value = f.GetValue(instance);
                    if (value == null) continue;
                    XmlElement e = doc.CreateElement(f.Name);
                    TypeConverter tc = TypeDescriptor.GetConverter(f.FieldType);
                    if (tc.CanConvertTo(typeof(string)) && tc.CanConvertFrom(typeof(string)))
                    {
                        string text = tc.ConvertToInvariantString(value);
                        if (text.Length > 0) e.InnerText = text;
                    }
                    else
                    {
                        StringWriter sw = new StringWriter();
                        XmlWriterSettings ws = new XmlWriterSettings { OmitXmlDeclaration = true };
                        using (XmlWriter xw = XmlWriter.Create(sw, ws))
                            new XmlSerializer(f.FieldType).Serialize(xw, value);
                        e.InnerXml = sw.ToString();
                    }
                    root.AppendChild(e);
                }
                doc.Save(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Load(string path, Type type)
        {
            return Load(path, type, null);
        }

        /// <summary>
        /// Fields the file doesn't name keep their values. An element matches its field by name,
        /// exactly or else ignoring case. False when the file is missing or can't be read.
        /// </summary>
        public static bool Load(string path, Type type, object instance)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return false;
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                FieldInfo[] fields = Fields(type, instance);
                foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                {
                    if (n.NodeType != XmlNodeType.Element) continue;
                    FieldInfo f = Array.Find(fields, x => x.Name == n.Name)
                        ?? Array.Find(fields, x => string.Equals(x.Name, n.Name, StringComparison.OrdinalIgnoreCase));
                    if (f == null) continue;
                    try
                    {
                        TypeConverter tc = TypeDescriptor.GetConverter(f.FieldType);
                        object value;
                        if (tc.CanConvertTo(typeof(string)) && tc.CanConvertFrom(typeof(string)))
                            value = tc.ConvertFromInvariantString(n.InnerText);
                        else if (n.FirstChild is XmlElement)
                            value = new XmlSerializer(f.FieldType).Deserialize(new XmlNodeReader(n.FirstChild));
                        else continue;
                        f.SetValue(instance, value);
                    }
                    catch (Exception)
                    {
                        // a value that doesn't parse leaves the field as it was
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
