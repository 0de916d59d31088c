// Stand-in for the Visual Basic Power Packs DataRepeater, which no package registry serves here.
// It repeats its ItemTemplate once per element of DataSource: each item holds copies of the template's
// controls whose bound properties take that element's values; a click on a copy runs the template's handlers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class DataRepeaterItem : Panel
    {
    }

    public class DataRepeater : Panel
    {
        private static readonly object ClickKey = (typeof(Control).GetField("EventClick", BindingFlags.NonPublic | BindingFlags.Static)
            ?? typeof(Control).GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static)).GetValue(null);

        private static readonly PropertyInfo EventsProperty = typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);

        private object dataSource;

        public DataRepeater()
        {
            AutoScroll = true;
            ItemTemplate = new DataRepeaterItem();
        }

        public DataRepeaterItem ItemTemplate { get; private set; }

        public bool AllowUserToAddItems { get; set; }

        public bool AllowUserToDeleteItems { get; set; }

        public bool ItemHeaderVisible { get; set; }

        public Color SelectionColor { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                ShowItems();
            }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // the template is no child of the repeater here, so it is scaled with it by hand, as a child would be
            ItemTemplate.Scale(factor);
            base.ScaleControl(factor, specified);
        }

        private void ShowItems()
        {
            SuspendLayout();
            AutoScrollPosition = Point.Empty;
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            int top = 0;
            foreach (object element in (dataSource as IEnumerable) ?? new object[0])
            {
                var item = new DataRepeaterItem { Location = new Point(0, top), Size = ItemTemplate.Size };
                foreach (Control control in ItemTemplate.Controls)
                {
                    item.Controls.Add(Copy(control, element));
                }
                Controls.Add(item);
                top += ItemTemplate.Height;
            }
            ResumeLayout();
        }

        private static Control Copy(Control template, object element)
        {
            var copy = (Control)Activator.CreateInstance(template.GetType());
            copy.Name = template.Name;
            copy.AutoSize = template.AutoSize;
            copy.Location = template.Location;
            copy.Size = template.Size;
            copy.Padding = template.Padding;
            copy.Text = template.Text;
            foreach (string name in new[] { "Font", "ForeColor", "BackColor", "Cursor" })
            {
                // only what the template sets itself: the rest comes from the repeater, as on the template
                PropertyDescriptor property = TypeDescriptor.GetProperties(template)[name];
                if (property.ShouldSerializeValue(template))
                {
                    property.SetValue(copy, property.GetValue(template));
                }
            }
            var picture = template as PictureBox;
            if (picture != null)
            {
                ((PictureBox)copy).SizeMode = picture.SizeMode;
                ((PictureBox)copy).Image = picture.Image;
            }
            foreach (Binding binding in template.DataBindings)
            {
                object value = TypeDescriptor.GetProperties(element)[binding.BindingMemberInfo.BindingField].GetValue(element);
                TypeDescriptor.GetProperties(copy)[binding.PropertyName].SetValue(copy, value);
            }
            var handlers = (EventHandlerList)EventsProperty.GetValue(template, null);
            copy.Click += (sender, e) =>
            {
                var click = handlers[ClickKey] as EventHandler;
                if (click != null)
                {
                    click(sender, e);
                }
            };
            return copy;
        }
    }
}
