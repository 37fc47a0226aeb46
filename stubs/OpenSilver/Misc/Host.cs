// Part of the headless OpenSilver stand-in: browser page, clipboard, file dialog, HTTP client, settings store.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace System.Windows.Browser
{
    public class HtmlWindow
    {
        public void Navigate(Uri navigateToUri) => Navigate(navigateToUri, "_self");
        /// <summary>
        /// The target is ignored and no page is opened. The address is only recorded as
        /// Headless.LastNavigated.
        /// </summary>
        public void Navigate(Uri navigateToUri, string target) => OpenSilver.Headless.Navigated(navigateToUri);
    }

    public class HtmlDocument
    {
        // Stand-in: the page address's query; tests may fill it.
        public IDictionary<string, string> QueryString { get; } = new Dictionary<string, string>();
    }

    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
        public static HtmlDocument Document { get; } = new HtmlDocument();
        /// <summary>
        /// This is always true here, so code that checks for a hosting browser page always takes
        /// the browser path.
        /// </summary>
        public static bool IsEnabled => true;
    }
}

namespace System.Windows
{
    public static class Clipboard
    {
        static string text = "";
        public static Task SetTextAsync(string text) { Clipboard.text = text ?? ""; return Task.CompletedTask; }
        // Stand-in: what was last copied.
        public static string Text => text;
    }
}

namespace System.Windows.Controls
{
    public class OpenFileDialog
    {
        public string Filter { get; set; }
        public bool Multiselect { get; set; }
        public FileInfo File => Files.Length > 0 ? Files[0] : null;
        public FileInfo[] Files { get; private set; } = Array.Empty<FileInfo>();

        // Headless: no dialog; a file queued by OpenSilver.Headless.NextOpenFile is "picked", else cancelled.
        public bool? ShowDialog()
        {
            var path = OpenSilver.Headless.NextOpenFile;
            OpenSilver.Headless.NextOpenFile = null;
            Files = path == null ? Array.Empty<FileInfo>() : new[] { new FileInfo(path) };
            return path != null;
        }

        public Task<bool?> ShowDialogAsync() => Task.FromResult(ShowDialog());
    }
}

namespace OpenSilver
{
    public static class OpenSilverApplication
    {
        public static HttpClient GetHttpClientSilverlight => new HttpClient();
    }
}

namespace System.IO.IsolatedStorage
{
    // Settings kept as JSON in $DORRATIX_STORAGE (or a folder under local app data), written on every change.
    public sealed class IsolatedStorageSettings : IEnumerable<KeyValuePair<string, object>>
    {
        static IsolatedStorageSettings app;
        readonly Dictionary<string, object> values = new();
        readonly string file;

        IsolatedStorageSettings(string file)
        {
            this.file = file;
            if (!System.IO.File.Exists(file)) return;
            using var doc = JsonDocument.Parse(System.IO.File.ReadAllText(file));
            foreach (var p in doc.RootElement.EnumerateObject())
            {
                var type = Type.GetType(p.Value.GetProperty("type").GetString());
                // An entry whose stored type name no longer resolves is dropped without an error.
                if (type != null) values[p.Name] = p.Value.GetProperty("value").Deserialize(type);
            }
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (app != null) return app;
                var dir = Environment.GetEnvironmentVariable("DORRATIX_STORAGE");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorraTix", "IsolatedStorage");
                Directory.CreateDirectory(dir);
                return app = new IsolatedStorageSettings(Path.Combine(dir, "ApplicationSettings.json"));
            }
        }

        public object this[string key]
        {
            get { lock (values) return values.TryGetValue(key, out var v) ? v : throw new KeyNotFoundException(key); }
            set { lock (values) values[key] = value; Save(); }
        }

        public void Add(string key, object value) { lock (values) values.Add(key, value); Save(); }
        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public bool Remove(string key) { bool r; lock (values) r = values.Remove(key); Save(); return r; }
        public bool TryGetValue<T>(string key, out T value)
        {
            lock (values)
                if (values.TryGetValue(key, out var v) && v is T t) { value = t; return true; }
            value = default;
            return false;
        }
        public ICollection Keys { get { lock (values) return new List<string>(values.Keys); } }
        public int Count { get { lock (values) return values.Count; } }

        public void Save()
        {
            var doc = new Dictionary<string, object>();
            lock (values)
                foreach (var kv in values)
                    if (kv.Value != null) doc[kv.Key] = new Dictionary<string, object> { ["type"] = kv.Value.GetType().AssemblyQualifiedName, ["value"] = kv.Value };
            try { System.IO.File.WriteAllText(file, JsonSerializer.Serialize(doc)); }
            catch (IOException e) { throw new IsolatedStorageException(e.Message); }
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() { lock (values) return new List<KeyValuePair<string, object>>(values).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
