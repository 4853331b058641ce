// Stand-in for the phone's screen and touch: it shows the current page as text and turns a typed
// line into the touch a finger would make, through the handlers that the XAML wires.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ExchangeRatePercentage;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Phone
{
    public class Phone
    {
        public App App { get; }
        Page shown;

        Phone(App app)
        {
            App = app;
            Settle();
        }

        /// <summary>Starts the app on the database file and shows its first tab.</summary>
        public static Phone Start(string databaseLocation)
        {
            PhonePlatform.Init();
            foreach (var popup in PopupNavigation.Instance.PopupStack.ToList())
                PopupNavigation.Instance.RemovePageAsync(popup);
            // Fixed at 24 here; on a device the platform code measures the status bar and sets
            // this value.
            App.StatusBarHeight = 24;
            return new Phone(new App(databaseLocation));
        }

        public TabbedPage Tabs => (TabbedPage)App.MainPage;

        /// <summary>The page the user sees: the top popup, else the current tab's current page.</summary>
        public Page Current
        {
            get
            {
                var popups = PopupNavigation.Instance.PopupStack;
                if (popups.Count > 0)
                    return popups[popups.Count - 1];
                var page = Tabs.CurrentPage;
                return page is NavigationPage nav ? nav.CurrentPage : page;
            }
        }

        /// <summary>The page that became current appears, and the one it covers disappears.</summary>
        void Settle()
        {
            var now = Current;
            if (now == shown)
                return;
            shown?.SendDisappearing();
            // With no renderer, nothing marks the page as platform-enabled, so it is set here by
            // hand before Appearing is sent; on a device the platform sets it when it shows the
            // page.
            now.IsPlatformEnabled = true;
            now.SendAppearing();
            shown = now;
        }

        /// <summary>One typed line: a tap on what shows that text, or back. False if nothing shows it.</summary>
        public bool Tap(string line)
        {
            line = line.Trim();
            if (line == "")
                return true;
            if (line == "back")
            {
                var popups = PopupNavigation.Instance.PopupStack;
                if (popups.Count > 0)
                    PopupNavigation.Instance.RemovePageAsync(popups[popups.Count - 1]);
                else if (Tabs.CurrentPage is NavigationPage nav && nav.StackDepth > 1)
                    nav.PopAsync();
                Settle();
                return true;
            }
            int nth = 1;
            var m = Regex.Match(line, @"^(.*?)\s+#(\d+)$");
            if (m.Success)
            {
                line = m.Groups[1].Value;
                nth = int.Parse(m.Groups[2].Value);
            }
            var targets = Targets().Where(t => t.Text == line).ToList();
            if (targets.Count < nth)
                return false;
            targets[nth - 1].Touch();
            Settle();
            return true;
        }

        class Target
        {
            public string Text;
            public Action Touch;
            public Target(string text, Action touch) { Text = text?.Trim(); Touch = touch; }
        }

        /// <summary>What a finger can touch, in screen order: controls first, then tappable views.</summary>
        List<Target> Targets()
        {
            var controls = new List<Target>();
            var tappable = new List<Target>();
            if (PopupNavigation.Instance.PopupStack.Count == 0)
            {
                foreach (var tab in Tabs.Children)
                    controls.Add(new Target(tab.Title, () => Tabs.CurrentPage = tab));
            }
            foreach (var item in Current.ToolbarItems)
                controls.Add(new Target(ToolbarText(item), () => ((IMenuItemController)item).Activate()));
            Collect(Current, controls, tappable);
            return controls.Concat(tappable).ToList();
        }

        static void Collect(Element element, List<Target> controls, List<Target> tappable)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case Button button:
                    controls.Add(new Target(button.Text, () => { if (button.IsEnabled) button.SendClicked(); }));
                    return;
                case ListView list:
                    int index = 0;
                    foreach (Cell cell in list.TemplatedItems)
                    {
                        int row = index++;
                        foreach (var text in CellTexts(cell))
                            controls.Add(new Target(text, () => list.NotifyRowTapped(row, cell)));
                    }
                    return;
                case Label label:
                    AddTap(label, label.Text, tappable);
                    return;
                case Image image:
                    AddTap(image, SourceText(image.Source), tappable);
                    return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Collect(child, controls, tappable);
        }

        /// <summary>A tap lands on the innermost view that has a tap recognizer.</summary>
        static void AddTap(Xamarin.Forms.View view, string text, List<Target> tappable)
        {
            for (Element e = view; e != null; e = e.Parent)
            {
                if (e is Xamarin.Forms.View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    tappable.Add(new Target(text, () => tap.SendTapped(v)));
                    return;
                }
            }
        }

        /// <summary>The screen as text: the tabs, then the current page's title, toolbar and contents.</summary>
        public string Screen()
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(" | ", Tabs.Children.Select(t => t == Tabs.CurrentPage ? "[" + t.Title + "]" : t.Title)));
            var page = Current;
            sb.Append("== ").Append(page.Title);
            foreach (var item in page.ToolbarItems)
                sb.Append("  (").Append(ToolbarText(item)).Append(')');
            sb.AppendLine();
            var lines = new List<string>();
            Render(page, lines);
            foreach (var line in lines)
                sb.AppendLine(line);
            return sb.ToString();
        }

        static void Render(Element element, List<string> lines)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            if (element is ListView list)
            {
                foreach (Cell cell in list.TemplatedItems)
                    lines.Add("  - " + string.Join("  ", CellTexts(cell)));
                return;
            }
            var leaf = LeafText(element);
            if (leaf != null)
            {
                if (leaf != "")
                    lines.Add(leaf);
                return;
            }
            var children = ((IElementController)element).LogicalChildren;
            bool row = (element is StackLayout stack && stack.Orientation == StackOrientation.Horizontal) || element is Grid;
            if (row && children.All(c => LeafText(c) != null))
            {
                // One line a row of controls: a horizontal stack is one row, a grid one line a grid row.
                foreach (var group in children.OfType<VisualElement>().Where(c => c.IsVisible).GroupBy(c => Grid.GetRow(c)))
                {
                    var text = string.Join("  ", group.Select(LeafText).Where(t => t != ""));
                    if (text != "")
                        lines.Add(text);
                }
                return;
            }
            foreach (var child in children)
                Render(child, lines);
        }

        /// <summary>A label's text, a button's text in brackets, an image's file; null for others.</summary>
        static string LeafText(Element element)
        {
            switch (element)
            {
                case Label label: return label.Text ?? "";
                case Button button: return "[" + button.Text?.Trim() + "]";
                case Image image: return SourceText(image.Source);
                default: return null;
            }
        }

        static IEnumerable<string> CellTexts(Cell cell)
        {
            switch (cell)
            {
                case TextCell text:
                    return new[] { text.Text, text.Detail }.Where(t => !string.IsNullOrEmpty(t));
                case ViewCell view:
                    var lines = new List<string>();
                    Render(view.View, lines);
                    return lines.SelectMany(l => l.Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries));
                default:
                    return Enumerable.Empty<string>();
            }
        }

        static string ToolbarText(ToolbarItem item) => string.IsNullOrEmpty(item.Text) ? SourceText(item.IconImageSource) : item.Text;

        static string SourceText(ImageSource source) => (source as FileImageSource)?.File ?? "";
    }
}
