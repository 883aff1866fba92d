// Stand-in for ESBasic.Serialization.AgileConfiguration: saves an object's public read-write
// properties, lists of objects included, with its type to an XML file, and loads it back.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace ESBasic.Serialization
{
    public abstract class AgileConfiguration
    {
        public void Save(string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            ToElement("AgileConfiguration", this).Save(path);
        }

        public static object Load(string path)
        {
            return FromElement(XElement.Load(path));
        }

        private static XElement ToElement(string name, object obj)
        {
            XElement element = new XElement(name, new XAttribute("type", obj.GetType().FullName + ", " + obj.GetType().Assembly.GetName().Name));
            foreach (var property in obj.GetType().GetProperties())
            {
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                object value = property.GetValue(obj, null);
                if (value is IList list)
                {
                    XElement items = new XElement(property.Name);
                    foreach (object item in list)
                        items.Add(ToElement("Item", item));
                    element.Add(items);
                }
                else
                    element.Add(new XElement(property.Name, Convert.ToString(value, CultureInfo.InvariantCulture) ?? ""));
            }
            return element;
        }

        private static object FromElement(XElement element)
        {
            Type type = Type.GetType((string)element.Attribute("type"), true);
            object obj = Activator.CreateInstance(type);
            foreach (XElement child in element.Elements())
            {
                var property = type.GetProperty(child.Name.LocalName);
                if (property == null || !property.CanWrite)
                    continue;
                if (property.PropertyType.IsGenericType && typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    Type itemType = property.PropertyType.GetGenericArguments()[0];
                    IList list = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(itemType));
                    foreach (XElement item in child.Elements("Item"))
                        list.Add(FromElement(item));
                    property.SetValue(obj, list, null);
                }
                else
                    property.SetValue(obj, Convert.ChangeType(child.Value, property.PropertyType, CultureInfo.InvariantCulture), null);
            }
            return obj;
        }
    }
}
