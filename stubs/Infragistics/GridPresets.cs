// Stand-in for the Infragistics grid's editors and presets (Infragistics.Win.DateTimeEditor,
// PresetSerializer, PresetSettings), written for NESSviewer. A preset is a plain XML file of grid
// colours:
//   <GridPreset name="...">
//     <Background>#RRGGBB</Background>
//     <Header Back="#RRGGBB" Fore="#RRGGBB"/>   <Row .../>   <AlternateRow .../>
//     <SelectedRow .../>   <GroupByBox .../>   <Border Color="#RRGGBB"/>
//   </GridPreset>
// Any element may be left out; what is left out keeps the grid's own setting.
using System;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win
{
    /// <summary>The editor of a date column; only the drop-down button setting is kept.</summary>
    public class DateTimeEditor
    {
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
    }

    /// <summary>Reads grid presets.</summary>
    public abstract class PresetSerializer
    {
        /// <summary>The preset in the stream; null when there is no stream.</summary>
        public static PresetSettings FromXml(Stream stream)
        {
            if (stream == null) return null;
            return new PresetSettings(XDocument.Load(stream).Root);
        }

        /// <summary>Applies the preset's colours to the grid's layout.</summary>
        public abstract void Apply(UltraGrid grid);
    }

    public class PresetSettings : PresetSerializer
    {
        private readonly XElement root;
        internal PresetSettings(XElement root) { this.root = root; }

        public string Name => (string)root.Attribute("name") ?? "";

        public override void Apply(UltraGrid grid)
        {
            var layout = grid.DisplayLayout;
            var o = layout.Override;
            var background = Color(root.Element("Background"), null);
            if (!background.IsEmpty) layout.Appearance.BackColor = background;
            Set(o.HeaderAppearance, root.Element("Header"));
            Set(o.RowAppearance, root.Element("Row"));
            Set(o.RowAlternateAppearance, root.Element("AlternateRow"));
            Set(o.ActiveRowAppearance, root.Element("SelectedRow"));
            var groupBy = root.Element("GroupByBox");
            if (groupBy != null)
            {
                if (layout.GroupByBox.PromptAppearance == null) layout.GroupByBox.PromptAppearance = new Appearance();
                Set(layout.GroupByBox.PromptAppearance, groupBy);
                layout.GroupByBox.Prompt = layout.GroupByBox.Prompt;
            }
            var border = Color(root.Element("Border"), "Color");
            if (!border.IsEmpty)
            {
                o.CellAppearance.BorderColor = border;
                o.RowAppearance.BorderColor = border;
            }
        }

        private static void Set(Appearance appearance, XElement element)
        {
            if (element == null) return;
            var back = Color(element, "Back");
            var fore = Color(element, "Fore");
            if (!back.IsEmpty) appearance.BackColor = back;
            if (!fore.IsEmpty) appearance.ForeColor = fore;
        }

        private static Color Color(XElement element, string attribute)
        {
            var text = element == null ? null : attribute == null ? element.Value : (string)element.Attribute(attribute);
            if (string.IsNullOrWhiteSpace(text)) return System.Drawing.Color.Empty;
            return ColorTranslator.FromHtml(text.Trim());
        }
    }
}
