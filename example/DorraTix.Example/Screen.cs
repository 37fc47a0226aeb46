// The text screen of the host example: shows the open windows with their visible named controls,
// and drives them by name (click, type, pick, key). The tests use the same surface.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using OpenSilver;

namespace DorraTix.Example;

public static class Screen
{
    public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

    public static void Start()
    {
        // Set before the application starts, so threads that take the default culture format
        // numbers and dates as ru-RU whatever the machine's own culture is.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("ru-RU");
        Application.Start<App>();
        Headless.WaitIdle(Timeout);
    }

    /// <summary>The root visual, then the open windows, the top one last.</summary>
    static List<FrameworkElement> Roots() =>
        new[] { (FrameworkElement)Application.Current.RootVisual }.Concat(Headless.OpenWindows).ToList();

    /// <summary>
    /// Depth-first, parent before children; a Collapsed element hides its whole subtree, and nodes
    /// that are not FrameworkElements are walked through but not returned.
    /// </summary>
    static IEnumerable<FrameworkElement> Visible(DependencyObject d)
    {
        if (d is UIElement { Visibility: Visibility.Collapsed })
            yield break;
        if (d is FrameworkElement fe)
            yield return fe;
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(d); i++)
            foreach (var c in Visible(VisualTreeHelper.GetChild(d, i)))
                yield return c;
    }

    /// <summary>
    /// For nested content, the texts of all its visible TextBlocks are joined with spaces, so a
    /// button holding an icon and a TextBlock "OK" gives "OK".
    /// </summary>
    static string Caption(object content) => content switch
    {
        null => "",
        string s => s,
        TextBlock t => t.Text,
        DependencyObject d => string.Join(" ", Visible(d).OfType<TextBlock>().Select(t => t.Text)),
        _ => content.ToString()
    };

    static string Describe(FrameworkElement e)
    {
        // The first matching case wins, so CheckBox must come before ButtonBase and Selector
        // before ItemsControl; a password shows only its length as asterisks.
        var state = e switch
        {
            TextBox t => $"\"{t.Text}\"",
            PasswordBox p => $"[{new string('*', p.Password?.Length ?? 0)}]",
            TextBlock t => $"\"{t.Text}\"",
            RichTextBox r => $"\"{r.Selection.Text}\"",
            CheckBox c => $"\"{Caption(c.Content)}\" [{(c.IsChecked == true ? "x" : " ")}]",
            ButtonBase b => $"\"{Caption(b.Content)}\"",
            Label l => $"\"{Caption(l.Content)}\"",
            Selector s => $"#{s.SelectedIndex} of {string.Join(" | ", Items(s))}",
            ItemsControl i => $"{i.Items.Count} items",
            _ => ""
        };
        var name = string.IsNullOrEmpty(e.Name) ? "" : e.Name + " ";
        var data = OwnData(e) ? $" {{{e.DataContext}}}" : "";
        // Gives lines such as: buttonOk Button "OK" (disabled).
        return $"{name}{e.GetType().Name} {state}{data}{(e is Control { IsEnabled: false } ? " (disabled)" : "")}";
    }

    /// <summary>An element with its own data that tells what it is (a seat, a list row).</summary>
    static bool OwnData(FrameworkElement e) =>
        e.DataContext != null && e.DataContext != (VisualTreeHelper.GetParent(e) as FrameworkElement)?.DataContext
        && e.DataContext.GetType().GetMethod("ToString", System.Type.EmptyTypes).DeclaringType != typeof(object);

    /// <summary>
    /// Once an ancestor carries its own data, inItem stays true below it, so named panels inside a
    /// list row or seat are not listed unless they are controls or non-empty text.
    /// </summary>
    static IEnumerable<FrameworkElement> Shown(DependencyObject d, bool inItem)
    {
        if (d is UIElement { Visibility: Visibility.Collapsed })
            yield break;
        var e = d as FrameworkElement;
        var item = inItem || (e != null && OwnData(e));
        if (e != null && (OwnData(e) || e is TextBlock { Text.Length: > 0 } || e is Control || (!item && !string.IsNullOrEmpty(e.Name))))
            yield return e;
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(d); i++)
            foreach (var c in Shown(VisualTreeHelper.GetChild(d, i), item))
                yield return c;
    }

    /// <summary>
    /// A null item gives null, which string.Join in Describe prints as an empty entry.
    /// </summary>
    static IEnumerable<string> Items(ItemsControl i) =>
        i.Items.Cast<object>().Select(o => o is FrameworkElement fe ? Caption(fe is ContentControl cc ? cc.Content : fe) : o?.ToString());

    /// <summary>Visible named controls, and unnamed text and buttons, of every open window.</summary>
    public static string Show() => Headless.Run(() =>
    {
        var sb = new StringBuilder();
        foreach (var root in Roots())
        {
            sb.AppendLine(root is ChildWindow w ? $"== window {root.GetType().Name} \"{w.Title}\"" : $"== {root.GetType().Name}");
            // The root itself is left out; its type and title are already in the header line.
            foreach (var e in Shown(root, false).Where(e => e != root))
                sb.AppendLine("  " + Describe(e));
        }
        return sb.ToString();
    });

    /// <summary>The visible elements of every open window, the top window first.</summary>
    public static IEnumerable<FrameworkElement> Elements() => Enumerable.Reverse(Roots()).SelectMany(Visible);

    /// <summary>Finds a visible control by its name, else by its caption, data or text, in the top
    /// window first; NAME#N takes the N-th match.</summary>
    public static T Find<T>(string name) where T : FrameworkElement
    {
        var parts = name.Split('#');
        // Only the part before the first '#' is matched; a non-numeric N makes int.Parse throw.
        var n = parts.Length > 1 ? int.Parse(parts[1]) : 1;
        var all = Elements().OfType<T>().ToList();
        // The four rules are tried in turn, and the first one with at least N matches wins; with
        // "OK#2", if fewer than two elements are named OK, the second button captioned OK is
        // taken.
        var found = new Func<T, bool>[]
            {
                e => e.Name == parts[0],
                e => e is ButtonBase b && Caption(b.Content) == parts[0],
                e => OwnData(e) && e.DataContext.ToString() == parts[0],
                e => e is TextBlock t && t.Text == parts[0]
            }.Select(match => all.Where(match).Skip(n - 1).FirstOrDefault()).FirstOrDefault(e => e != null);
        return found ?? throw new ArgumentException($"No visible {typeof(T).Name} '{name}'.");
    }

    public static void Click(string name) => Act(() => Headless.Click(Find<ButtonBase>(name)));

    public static void Type(string name, string text) => Act(() =>
    {
        // A control found by this name that is neither a PasswordBox nor a TextBox makes the cast
        // throw, and Program's loop prints the message.
        var e = Find<Control>(name);
        if (e is PasswordBox p) p.Password = text;
        else ((TextBox)e).Text = text;
    });

    public static void Pick(string name, int index) => Act(() => Find<Selector>(name).SelectedIndex = index);

    /// <summary>Presses the left mouse button on the element (a tile, a seat).</summary>
    public static void Mouse(string name) => Act(() =>
    {
        var e = Find<FrameworkElement>(name);
        // An element with its own data gets the press on the last element of its visible subtree
        // (the element itself when it has no visible children).
        Headless.MouseDown(OwnData(e) ? Visible(e).Last() : e);
    });

    /// <summary>
    /// The key name is parsed ignoring case, so "enter" gives Key.Enter; an unknown name throws.
    /// </summary>
    public static void Key(string name, string key) => Act(() => Headless.PressKey(Find<FrameworkElement>(name), Enum.Parse<Key>(key, true)));

    /// <summary>Does what the title-bar close button does for the top window; false when it has none.</summary>
    public static bool Close()
    {
        var top = Headless.OpenWindows.LastOrDefault();
        // HasCloseButton is read inside Headless.Run, the same way as every other read and action
        // in this class.
        if (top == null || !Headless.Run(() => top.HasCloseButton)) return false;
        Act(top.Close);
        return true;
    }

    /// <summary>
    /// Waiting for idle after each action lets the following Show see its results.
    /// </summary>
    static void Act(Action a)
    {
        Headless.Run(a);
        Headless.WaitIdle(Timeout);
    }

    /// <summary>Runs one typed command; returns false on quit.</summary>
    public static bool Command(string line)
    {
        // At most three parts, so the TEXT of "type NAME TEXT" keeps its spaces: "type name Иван
        // Петров" gives name and "Иван Петров".
        var w = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return true;
        // click and mouse use the whole rest of the line, so a caption with spaces such as
        // "Сохранить изменения" still matches.
        var rest = line.Trim()[w[0].Length..].Trim();
        switch (w[0])
        {
            case "quit": return false;
            case "show": break;
            case "click": Click(rest); break;
            case "mouse": Mouse(rest); break;
            // A command missing its arguments throws on w[1] or w[2], and Program's loop prints
            // the error.
            case "type": Type(w[1], w.Length > 2 ? w[2] : ""); break;
            case "pick": Pick(w[1], int.Parse(w[2])); break;
            case "key": Key(w[1], w[2]); break;
            case "close": if (!Close()) Console.WriteLine("the top window has no close button"); break;
            // An unknown command prints the help and returns without showing the screen.
            default: Console.WriteLine("commands: click NAME | mouse NAME | type NAME TEXT | pick NAME N | key NAME KEY | close | show | quit"); return true;
        }
        // Every command that gets here, show included, prints the screen and then each of
        // Headless.Messages.
        Console.Write(Show());
        foreach (var m in Headless.Messages) Console.WriteLine("message: " + m);
        return true;
    }
}
