// Part of the headless OpenSilver stand-in: UIElement (visibility, input events) and the tree walk.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; internal set; }
    }

    public class SizeChangedEventArgs : RoutedEventArgs
    {
        internal SizeChangedEventArgs(Size previous, Size now) { PreviousSize = previous; NewSize = now; }
        public Size PreviousSize { get; }
        public Size NewSize { get; }
    }

    public class UIElement : DependencyObject
    {
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register(nameof(Visibility), typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register(nameof(Opacity), typeof(double), typeof(UIElement), new PropertyMetadata(1.0));
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register(nameof(IsEnabled), typeof(bool), typeof(UIElement), new PropertyMetadata(true));
        public static readonly DependencyProperty UseLayoutRoundingProperty = DependencyProperty.Register(nameof(UseLayoutRounding), typeof(bool), typeof(UIElement), new PropertyMetadata(true));

        public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }
        public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public bool UseLayoutRounding { get => (bool)GetValue(UseLayoutRoundingProperty); set => SetValue(UseLayoutRoundingProperty, value); }
        public string XamlSourcePath { get; set; }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseLeftButtonUp;
        public event MouseButtonEventHandler MouseRightButtonDown;
        public event MouseButtonEventHandler MouseRightButtonUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseEnter;
        public event MouseEventHandler MouseLeave;

        // The element this one hangs under (panel, content owner, border, items host, ...).
        internal UIElement TreeParent;
        internal override DependencyObject InheritanceParent => TreeParent;
        internal virtual IEnumerable<UIElement> TreeChildren => Array.Empty<UIElement>();

        // Loaded bookkeeping: an element is "shown" while it hangs under the root visual or an open ChildWindow.
        internal bool IsShown;
        internal bool LoadedRaised;

        /// <summary>
        /// These key and mouse raisers call only this element's own handlers. Nothing bubbles to
        /// TreeParent. In Silverlight, KeyDown and the mouse button events are routed up through
        /// the ancestors until one marks them handled.
        /// </summary>
        internal virtual void OnKeyDownInternal(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseMouse(string which, MouseEventArgs e)
        {
            switch (which)
            {
                case nameof(MouseLeftButtonDown): MouseLeftButtonDown?.Invoke(this, (MouseButtonEventArgs)e); break;
                case nameof(MouseLeftButtonUp): MouseLeftButtonUp?.Invoke(this, (MouseButtonEventArgs)e); break;
                case nameof(MouseRightButtonDown): MouseRightButtonDown?.Invoke(this, (MouseButtonEventArgs)e); break;
                case nameof(MouseRightButtonUp): MouseRightButtonUp?.Invoke(this, (MouseButtonEventArgs)e); break;
                case nameof(MouseMove): MouseMove?.Invoke(this, e); break;
                case nameof(MouseEnter): MouseEnter?.Invoke(this, e); break;
                case nameof(MouseLeave): MouseLeave?.Invoke(this, e); break;
            }
        }

        // Hooks a child under this element: parent link, inherited values, Loaded when this one is shown.
        internal void AddTreeChild(UIElement child)
        {
            if (child == null) return;
            if (child.TreeParent != null && child.TreeParent != this) child.TreeParent.RemoveTreeChildLink(child);
            var oldDc = child.GetValue(FrameworkElement.DataContextProperty);
            child.TreeParent = this;
            child.InheritedChanged(FrameworkElement.DataContextProperty, oldDc);
            if (IsShown) Tree.Show(child);
        }

        internal void RemoveTreeChild(UIElement child)
        {
            if (child == null || child.TreeParent != this) return;
            var oldDc = child.GetValue(FrameworkElement.DataContextProperty);
            child.TreeParent = null;
            child.InheritedChanged(FrameworkElement.DataContextProperty, oldDc);
            Tree.Hide(child);
        }

        // Lets the old owner forget a child that moves elsewhere.
        internal virtual void RemoveTreeChildLink(UIElement child) { }

        internal void InheritedChanged(DependencyProperty dp, object oldValue)
        {
            if (bindings != null && bindings.TryGetValue(dp, out var own)) own.Refresh();
            if (HasLocalValue(dp)) return;
            Changed(dp, oldValue, GetValue(dp));
        }

        internal override void OnPropertyChangedInternal(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChangedInternal(e);
            if (e.Property.Metadata.Inherits)
                foreach (var c in new List<UIElement>(TreeChildren)) c.InheritedChanged(e.Property, e.OldValue);
        }

        internal bool IsEffectivelyEnabled
        {
            get
            {
                for (var el = this; el != null; el = el.TreeParent)
                    if (!el.IsEnabled) return false;
                return true;
            }
        }
    }

    internal static class Tree
    {
        public static void Show(UIElement root)
        {
            var fresh = new List<UIElement>();
            Mark(root, fresh);
            if (fresh.Count == 0) return;
            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(() =>
            {
                foreach (var el in fresh)
                    if (el.IsShown && !el.LoadedRaised) { el.LoadedRaised = true; (el as FrameworkElement)?.RaiseLoaded(); }
            });
        }

        static void Mark(UIElement el, List<UIElement> fresh)
        {
            if (el.IsShown) return;
            el.IsShown = true;
            fresh.Add(el);
            foreach (var c in new List<UIElement>(el.TreeChildren)) Mark(c, fresh);
        }

        /// <summary>
        /// Hiding only clears the IsShown and LoadedRaised flags. This stub has no Unloaded event
        /// to raise, whereas FrameworkElement in Silverlight and WPF raises Unloaded when it leaves
        /// the tree.
        /// </summary>
        public static void Hide(UIElement el)
        {
            if (!el.IsShown) return;
            el.IsShown = false;
            el.LoadedRaised = false;
            foreach (var c in new List<UIElement>(el.TreeChildren)) Hide(c);
        }
    }
}
