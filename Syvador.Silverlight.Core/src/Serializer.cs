/*
 * Converts exceptions to and from an XML error element, and converts objects, XML elements and
 * byte arrays into one another. An exception becomes a root element with type, message and stack
 * trace, and each inner exception is nested inside the previous one. Reading rebuilds the chain by
 * reflection, falling back to the base exception type. Objects go through XmlSerializer, and the
 * byte form is the element text written through a stream writer.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Syvador.Silverlight.Core;

public static class Serializer
{
    /// <summary>
    /// Public marker, also used by the error details view as the heading before the stack text.
    /// </summary>
    public const string StackTrace = "StackTrace:";

    private const string XmlNodeName_Ошибка = "Ошибка";
    private const string XmlNodeName_Стек = "СтекВызовов";
    private const string XmlNodeName_ВнутренняяОшибка = "ВнутренняяОшибка";
    private const string XmlNodeName_Сообщение = "Сообщение";
    private const string XmlNodeName_Тип = "Тип";

    /// <summary>
    /// Writes the common child elements; the stack element is left out when the exception has no
    /// stack trace, as with one that was created but never thrown.
    /// </summary>
    private static void SerializeTypeAndMessage(XContainer root, Exception exception)
    {
        if (root == null)
            throw new ArgumentNullException(nameof(root));
        if (exception == null)
            throw new ArgumentNullException(nameof(exception));

        var runtimeType = exception.GetType();

        // The type is stored by name, so on reading, any type that Type.GetType cannot resolve
        // from that name falls back to the base exception type.
        root.Add(new XElement(XmlNodeName_Тип, runtimeType));
        root.Add(new XElement(XmlNodeName_Сообщение, exception.Message));

        if (!string.IsNullOrEmpty(exception.StackTrace))
            root.Add(new XElement(XmlNodeName_Стек, exception.StackTrace));
    }

    /// <summary>
    /// Returns null when the container has no type element, so an error element without one yields
    /// no exception.
    /// </summary>
    private static Exception ParseError(XContainer xml)
    {
        // Only direct children are searched for type and message, so values from nested inner
        // elements are not taken for the outer exception.
        var nodeType = xml.Elements().Where(node => node.Name == XmlNodeName_Тип).FirstOrDefault();
        if (nodeType != null)
        {
            var type = Type.GetType(nodeType.Value) ?? typeof(Exception);
            var message = string.Empty;

            var nodeMessage = xml.Elements().Where(node => node.Name == XmlNodeName_Сообщение).FirstOrDefault();
            if (nodeMessage != null)
                message = nodeMessage.Value;
            
            // Searching descendants finds the first inner element in document order, which is the
            // direct child, because deeper ones are nested inside it.
            var nodeInnerError = xml.Descendants().Where(node => node.Name == XmlNodeName_ВнутренняяОшибка).FirstOrDefault();
            if (nodeInnerError == null) // Произошла ошибка в точке генерации исключения, а не на сервере при сериализации исключения
            {
                // The stack text is appended to the message only at the innermost level, since
                // rebuilt exceptions have no stack of their own; message "Boom" with stack "at X"
                // becomes "Boom", a line break, the marker, a line break, then "at X". Outer
                // stacks are dropped.
                var nodeStackTrace = xml.Descendants().Where(node => node.Name == XmlNodeName_Стек).FirstOrDefault();
                if (nodeStackTrace != null)
                    message += Environment.NewLine + StackTrace + Environment.NewLine + nodeStackTrace.Value;
            }

            Exception innerEx = null;
            if (nodeInnerError != null)
                innerEx = ParseError(nodeInnerError);

            // Needs a public constructor taking a message, plus the inner exception when there is
            // one; a missing constructor, or a named type that is not an exception (the cast
            // fails), lands in the catch and builds a base exception instead.
            try
            {
                return innerEx != null ?
                    (Exception)Activator.CreateInstance(type, message, innerEx) :
                    (Exception)Activator.CreateInstance(type, message);
            }
            catch
            {
                return innerEx != null ?
                    (Exception)Activator.CreateInstance(typeof (Exception), message, innerEx) :
                    (Exception)Activator.CreateInstance(typeof (Exception), message);
            }
        }

        return null;
    }

    /// <summary>
    /// Returns null unless the element is the error root, so a non-error element yields no
    /// exception.
    /// </summary>
    public static Exception DeserializeError(XElement xml)
    {
        if (xml.Name != XmlNodeName_Ошибка)
            return null;

        return ParseError(xml);
    }

    /// <summary>
    /// Recursion nests each further inner exception inside the previous one, so the XML is as deep
    /// as the exception chain.
    /// </summary>
    private static XElement SerializeInnerException(Exception exception)
    {
        var node = new XElement(XmlNodeName_ВнутренняяОшибка);
        SerializeTypeAndMessage(node, exception);

        if (exception.InnerException != null)
            node.Add(SerializeInnerException(exception.InnerException));

        return node;
    }

    public static XElement SerializeException(Exception exception)
    {
        var root = new XElement(XmlNodeName_Ошибка);

        SerializeTypeAndMessage(root, exception);

        if (exception.InnerException != null)
            root.Add(SerializeInnerException(exception.InnerException));

        return root;
    }

    /// <summary>
    /// Serializes with an XmlSerializer for the runtime type into memory and reloads the result as
    /// an element; resetting the position is required, or the reader would start at the end of the
    /// stream.
    /// </summary>
    private static XElement Serialize(object instance)
    {
        if (instance == null)
            return null;

        var serializer = new XmlSerializer(instance.GetType());

        using (var ms = new MemoryStream())
        {
            serializer.Serialize(ms, instance);
            ms.Position = 0;

            using (var reader = XmlReader.Create(ms))
                return XElement.Load(reader);
        }
    }

    public static string SerializeToString(object instance)
    {
        // Null input yields null rather than empty text.
        return instance != null ? Serialize(instance).ToString() : null;
    }

    /// <summary>
    /// Reads the element back through an XmlSerializer for T; a null element gives default(T).
    /// </summary>
    private static T Deserialize<T>(this XElement xml)
    {
        if (xml == null)
            return default;

        var s = new XmlSerializer(typeof(T));
        using var reader = xml.CreateReader();
        return (T)s.Deserialize(reader);
    }

    public static T Deserialize<T>(this string s)
    {
        // Null or empty text gives default(T); any other text must be well-formed XML, or Parse
        // throws.
        return !string.IsNullOrEmpty(s) ? XElement.Parse(s).Deserialize<T>() : default;
    }

    /// <summary>
    /// Сериализовать в бинарные данные
    /// </summary>
    public static byte[] Serialize(XElement xml)
    {
        if (xml == null)
            return null;

        // Disposing the writer flushes its buffer into the stream before ToArray, which still
        // returns the bytes after the stream is closed; the writer's default encoding is UTF-8.
        using (var ms = new MemoryStream())
        {
            using (var writer = new StreamWriter(ms))
                xml.Save(writer);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Десериализовать из бинарных данных
    /// </summary>
    public static XElement Deserialize(this byte[] data)
    {
        if (data == null)
            return null;

        // The reader detects the encoding, so bytes produced by the Serialize overload above read
        // back into an equal element.
        using (var ms = new MemoryStream(data))
        using (var reader = new StreamReader(ms))
            return XElement.Load(reader);
    }
}
