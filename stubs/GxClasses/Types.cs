/*
 * Stand-in for the runtime's structured data types (SDTs) and simple collections. An SDT's members
 * are its gxTpr_ properties, named in JSON and XML by their DataMember attribute; nested SDTs and
 * collections nest in the text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	/// <summary>A value that converts itself to and from JSON and XML.</summary>
	public interface IGxSerializable
	{
		JToken ToJToken( );
		void FromJToken( JToken token );
		void ToXElement( XElement element );
		void FromXElement( XElement element );
	}

	public abstract class GxUserType : IGxSerializable
	{
		protected IGxContext context;

		IEnumerable<KeyValuePair<string, PropertyInfo>> Members( )
		{
			foreach ( PropertyInfo p in GetType().GetProperties() )
			{
				DataMemberAttribute member = p.GetCustomAttribute<DataMemberAttribute>();
				if ( member != null )
					yield return new KeyValuePair<string, PropertyInfo>(member.Name ?? p.Name, p);
			}
		}

		public string ToJSonString( bool includeState, bool includeNonInitialized )
		{
			return ToJToken().ToString(Newtonsoft.Json.Formatting.None);
		}

		/// <summary>Sets the members that the JSON names (in any letter case); false when the
		/// text is not a JSON object.</summary>
		public bool FromJSonString( string json, object messages )
		{
			return GxValues.FromJSonString(this, json);
		}

		public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
		{
			return GxValues.ToXml(this, name, nameSpace);
		}

		public void FromXml( string xml, object messages, string name, string nameSpace )
		{
			GxValues.FromXml(this, xml);
		}

		public JToken ToJToken( )
		{
			JObject o = new JObject();
			foreach ( var m in Members() )
				o[m.Key] = GxValues.ToJToken(m.Value.GetValue(this));
			return o;
		}

		public void FromJToken( JToken token )
		{
			JObject o = token as JObject;
			if ( o == null )
				throw new Newtonsoft.Json.JsonException("not an object");
			foreach ( var m in Members() )
			{
				JToken value = o.GetValue(m.Key, StringComparison.OrdinalIgnoreCase);
				if ( value != null && value.Type != JTokenType.Null )
					m.Value.SetValue(this, GxValues.FromJToken(value, m.Value.PropertyType));
			}
		}

		public void ToXElement( XElement element )
		{
			foreach ( var m in Members() )
			{
				XElement child = new XElement(element.Name.Namespace + m.Key);
				GxValues.ToXElement(child, m.Value.GetValue(this));
				element.Add(child);
			}
		}

		public void FromXElement( XElement element )
		{
			foreach ( var m in Members() )
			{
				XElement child = element.Elements().FirstOrDefault(e => e.Name.LocalName == m.Key);
				if ( child != null )
					m.Value.SetValue(this, GxValues.FromXElement(child, m.Value.PropertyType));
			}
		}
	}

	/// <summary>A list of simple values; its XML holds one "item" element a value.</summary>
	public class GxSimpleCollection<T> : List<T>, IGxSerializable
	{
		/// <summary>The item at a position counted from 1.</summary>
		public object Item( int index )
		{
			return this[index - 1];
		}

		public void Add( T value, int index )
		{
			if ( index <= 0 || index > Count )
				Add(value);
			else
				Insert(index - 1, value);
		}

		public string ToJSonString( bool includeState )
		{
			return ToJToken().ToString(Newtonsoft.Json.Formatting.None);
		}

		public bool FromJSonString( string json, object messages )
		{
			Clear();
			return GxValues.FromJSonString(this, json);
		}

		public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
		{
			return GxValues.ToXml(this, name, nameSpace);
		}

		public void FromXml( string xml, object messages, string name, string nameSpace )
		{
			Clear();
			GxValues.FromXml(this, xml);
		}

		public JToken ToJToken( )
		{
			return new JArray(this.Select(v => GxValues.ToJToken(v)));
		}

		public void FromJToken( JToken token )
		{
			JArray array = token as JArray;
			if ( array == null )
				throw new Newtonsoft.Json.JsonException("not an array");
			foreach ( JToken item in array )
				Add((T)GxValues.FromJToken(item, typeof(T)));
		}

		public void ToXElement( XElement element )
		{
			foreach ( T v in this )
			{
				XElement item = new XElement(element.Name.Namespace + "item");
				GxValues.ToXElement(item, v);
				element.Add(item);
			}
		}

		public void FromXElement( XElement element )
		{
			foreach ( XElement item in element.Elements() )
				Add((T)GxValues.FromXElement(item, typeof(T)));
		}
	}

	/// <summary>Converts one member's value to and from its JSON and XML form.</summary>
	static class GxValues
	{
		/// <summary>Reads the JSON text into the value; false when it is not valid for it.</summary>
		public static bool FromJSonString( IGxSerializable value, string json )
		{
			try
			{
				value.FromJToken(JToken.Parse(json));
				return true;
			}
			catch ( Newtonsoft.Json.JsonException )
			{
				return false;
			}
		}

		public static string ToXml( IGxSerializable value, string name, string nameSpace )
		{
			XElement element = new XElement(XName.Get(name, nameSpace ?? ""));
			value.ToXElement(element);
			return element.ToString(SaveOptions.DisableFormatting);
		}

		public static void FromXml( IGxSerializable value, string xml )
		{
			if ( !string.IsNullOrWhiteSpace(xml) )
				value.FromXElement(XElement.Parse(xml));
		}

		public static JToken ToJToken( object value )
		{
			IGxSerializable s = value as IGxSerializable;
			if ( s != null )
				return s.ToJToken();
			if ( value is DateTime )
				return ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			return value == null ? JValue.CreateNull() : JToken.FromObject(value);
		}

		public static object FromJToken( JToken token, Type type )
		{
			if ( typeof(IGxSerializable).IsAssignableFrom(type) )
			{
				IGxSerializable s = (IGxSerializable)Activator.CreateInstance(type);
				s.FromJToken(token);
				return s;
			}
			return token.ToObject(type);
		}

		public static void ToXElement( XElement element, object value )
		{
			IGxSerializable s = value as IGxSerializable;
			if ( s != null )
				s.ToXElement(element);
			else if ( value is DateTime )
				element.Value = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			else
				element.Value = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
		}

		public static object FromXElement( XElement element, Type type )
		{
			if ( typeof(IGxSerializable).IsAssignableFrom(type) )
			{
				IGxSerializable s = (IGxSerializable)Activator.CreateInstance(type);
				s.FromXElement(element);
				return s;
			}
			if ( type == typeof(string) )
				return element.Value;
			if ( type == typeof(bool) )
				return element.Value == "true" || element.Value == "True";
			return Convert.ChangeType(element.Value, type, CultureInfo.InvariantCulture);
		}
	}
}

namespace GeneXus.Utils
{
	/// <summary>A list of SDTs.</summary>
	public class GXBaseCollection<T> : GxSimpleCollection<T> where T : GxUserType
	{
		public GXBaseCollection( )
		{
		}

		public GXBaseCollection( GeneXus.Application.IGxContext context, string itemName, string nameSpace )
		{
		}
	}
}
