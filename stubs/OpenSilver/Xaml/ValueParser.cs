// Part of the stand-in for OpenSilver's XAML runtime: string (and loose value) conversion shared by the XAML reader, the generated-code helpers and property values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace OpenSilver.Internal
{
    internal static class ValueParser
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // XAML colour names that the Colors class does not carry.
        static readonly Dictionary<string, uint> NamedColors = new(StringComparer.OrdinalIgnoreCase)
        {
            ["Yellow"] = 0xFFFFFF00, ["DeepPink"] = 0xFFFF1493, ["LightGray"] = 0xFFD3D3D3, ["DarkGray"] = 0xFFA9A9A9, ["Goldenrod"] = 0xFFDAA520,
        };

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            var under = Nullable.GetUnderlyingType(type);
            if (under != null) return ConvertTo(value, under);
            if (value is string s) return FromString(s, type);
            if (type == typeof(string)) return Convert.ToString(value, Inv);
            if (type.IsEnum && value is IConvertible) return Enum.ToObject(type, value);
            if ((type.IsPrimitive || type == typeof(decimal)) && value is IConvertible) return Convert.ChangeType(value, type, Inv);
            if (value is Uri u && type.IsAssignableFrom(typeof(BitmapImage))) return new BitmapImage(u);
            throw new ArgumentException($"Cannot convert a value of type {value.GetType()} to {type}.");
        }

        public static object FromString(string s, Type type, Func<string, Type> resolveType = null)
        {
            if (type == typeof(string) || type == typeof(object)) return s;
            var under = Nullable.GetUnderlyingType(type);
            if (under != null) return string.IsNullOrWhiteSpace(s) ? null : FromString(s, under, resolveType);
            s = s.Trim();
            if (type.IsEnum) return Enum.Parse(type, s, true);
            if (type == typeof(double)) return s.Equals("Auto", StringComparison.OrdinalIgnoreCase) ? double.NaN : double.Parse(s, NumberStyles.Float, Inv);
            if (type == typeof(bool)) return bool.Parse(s);
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(s, type, Inv);
            if (type == typeof(Thickness))
            {
                var n = Numbers(s);
                return n.Length switch { 1 => new Thickness(n[0]), 2 => new Thickness(n[0], n[1], n[0], n[1]), 4 => new Thickness(n[0], n[1], n[2], n[3]), _ => throw Bad(s, type) };
            }
            if (type == typeof(CornerRadius))
            {
                var n = Numbers(s);
                return n.Length switch { 1 => new CornerRadius(n[0]), 4 => new CornerRadius(n[0], n[1], n[2], n[3]), _ => throw Bad(s, type) };
            }
            if (type == typeof(GridLength)) return ParseGridLength(s);
            if (type == typeof(DataGridLength))
            {
                if (s.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return DataGridLength.Auto;
                if (s.Equals("SizeToCells", StringComparison.OrdinalIgnoreCase)) return DataGridLength.SizeToCells;
                if (s.Equals("SizeToHeader", StringComparison.OrdinalIgnoreCase)) return DataGridLength.SizeToHeader;
                if (s.EndsWith("*")) return new DataGridLength(s.Length == 1 ? 1 : double.Parse(s.TrimEnd('*'), NumberStyles.Float, Inv), DataGridLengthUnitType.Star);
                return new DataGridLength(double.Parse(s, NumberStyles.Float, Inv));
            }
            if (type == typeof(Point)) { var n = Numbers(s); return n.Length == 2 ? new Point(n[0], n[1]) : throw Bad(s, type); }
            if (type == typeof(Size)) { var n = Numbers(s); return n.Length == 2 ? new Size(n[0], n[1]) : throw Bad(s, type); }
            if (type == typeof(Rect)) { var n = Numbers(s); return n.Length == 4 ? new Rect(n[0], n[1], n[2], n[3]) : throw Bad(s, type); }
            if (type == typeof(Color)) return ParseColor(s);
            if (type.IsAssignableFrom(typeof(SolidColorBrush))) return new SolidColorBrush(ParseColor(s));
            if (type == typeof(Uri)) return new Uri(s, UriKind.RelativeOrAbsolute);
            if (type.IsAssignableFrom(typeof(BitmapImage))) return new BitmapImage(new Uri(s, UriKind.RelativeOrAbsolute));
            if (type == typeof(PropertyPath)) return new PropertyPath(s);
            if (type == typeof(TimeSpan)) return TimeSpan.Parse(s, Inv);
            if (type == typeof(Duration)) return new Duration(TimeSpan.Parse(s, Inv));
            if (type == typeof(KeyTime)) return KeyTime.FromTimeSpan(TimeSpan.Parse(s, Inv));
            if (type == typeof(Type)) return resolveType?.Invoke(s) ?? throw Bad(s, type);
            if (type == typeof(RowDefinitionCollection))
            {
                var rows = new RowDefinitionCollection();
                foreach (var part in s.Split(',')) rows.Add(new RowDefinition { Height = ParseGridLength(part.Trim()) });
                return rows;
            }
            if (type == typeof(ColumnDefinitionCollection))
            {
                var cols = new ColumnDefinitionCollection();
                foreach (var part in s.Split(',')) cols.Add(new ColumnDefinition { Width = ParseGridLength(part.Trim()) });
                return cols;
            }
            // FontWeight -> FontWeights.Bold, Cursor -> Cursors.Hand, FontStyle -> FontStyles.Italic, ...
            var named = type.Assembly.GetType(type.FullName + "s")?.GetProperty(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (named != null && named.PropertyType == type) return named.GetValue(null);
            var parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (parse != null && parse.ReturnType == type) return parse.Invoke(null, new object[] { s });
            var ctor = type.GetConstructor(new[] { typeof(string) });
            if (ctor != null) return ctor.Invoke(new object[] { s });
            var conv = TypeDescriptor.GetConverter(type);
            if (conv.CanConvertFrom(typeof(string))) return conv.ConvertFromInvariantString(s);
            throw Bad(s, type);
        }

        static GridLength ParseGridLength(string s)
        {
            if (s.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return GridLength.Auto;
            if (s.EndsWith("*")) return new GridLength(s.Length == 1 ? 1 : double.Parse(s.TrimEnd('*'), NumberStyles.Float, Inv), GridUnitType.Star);
            return new GridLength(double.Parse(s, NumberStyles.Float, Inv));
        }

        static Color ParseColor(string s)
        {
            if (s.StartsWith("#"))
            {
                var hex = s.Substring(1);
                if (hex.Length == 3 || hex.Length == 4) hex = string.Concat(hex.Select(ch => new string(ch, 2)));
                if (hex.Length == 6) hex = "FF" + hex;
                if (hex.Length != 8) throw Bad(s, typeof(Color));
                var v = uint.Parse(hex, NumberStyles.HexNumber, Inv);
                return Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
            }
            // A name is looked up only in the six Colors properties and the five names above.
            // Silverlight XAML accepts the full set of named colours, so a name such as Navy
            // throws a FormatException here.
            var p = typeof(Colors).GetProperty(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (p != null) return (Color)p.GetValue(null);
            if (NamedColors.TryGetValue(s, out var argb)) return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
            throw Bad(s, typeof(Color));
        }

        static double[] Numbers(string s) =>
            s.Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(x => double.Parse(x, NumberStyles.Float, Inv)).ToArray();

        static FormatException Bad(string s, Type type) => new FormatException($"'{s}' is not a valid {type.Name}.");
    }
}
