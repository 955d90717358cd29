// Stand-in for Ai.Control's MultiColumnTree (a tree with columns): a plain tree that shows each node's text in the
// first column and its sub-items in the next columns, written in each column's format.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Ai.Control
{
    public enum ColumnFormat { None, Numeric }

    public class ColumnHeader
    {
        public string Name, Text, CustomFormat;
        public object Tag, CustomFilter;
        public int Width;
        public double MaximumValue, MinimumValue;
        public HorizontalAlignment ColumnAlign;
        public ColumnFormat Format;
    }

    public class TreeNodeEventArgs : EventArgs
    {
    }

    public class TreeNodeCollection : Collection<TreeNode>
    {
        internal Action<TreeNode> added;

        protected override void InsertItem(int index, TreeNode item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    public class TreeNode
    {
        public string Name, Text;
        public Font NodeFont;
        public Image Image, ExpandedImage;
        public TreeNodeCollection Nodes = new TreeNodeCollection();
        public List<object> SubItems = new List<object>();
    }

    public class MultiColumnTree : TreeView
    {
        public List<ColumnHeader> Columns = new List<ColumnHeader>();
        public CultureInfo Culture = CultureInfo.CurrentCulture;
        public bool ShowColumnOptions;
        public new TreeNodeCollection Nodes = new TreeNodeCollection();
        public new int Indent;

        public MultiColumnTree()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            Nodes.added = n => base.Nodes.Add(view(n));
        }

        System.Windows.Forms.TreeNode view(TreeNode n)
        {
            System.Windows.Forms.TreeNode v = new System.Windows.Forms.TreeNode(n.Text) { Name = n.Name, Tag = n, NodeFont = n.NodeFont };
            foreach (TreeNode c in n.Nodes) v.Nodes.Add(view(c));
            return v;
        }

        // the text of a node in a column: its own text in the first, else its sub-item in the column's format
        public string column_text(TreeNode n, int column)
        {
            if (column == 0) return n.Text;
            if (column > n.SubItems.Count) return "";
            object value = n.SubItems[column - 1];
            ColumnHeader h = column < Columns.Count ? Columns[column] : null;
            if (h != null && h.Format == ColumnFormat.Numeric && value is IFormattable f)
                return f.ToString(h.CustomFormat, Culture);
            return Convert.ToString(value, Culture);
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            TreeNode n = e.Node.Tag as TreeNode;
            Font font = e.Node.NodeFont ?? Font;
            int x = 0;
            for (int c = 0; c < Math.Max(1, Columns.Count); c++)
            {
                int width = c < Columns.Count ? Columns[c].Width : ClientSize.Width;
                Rectangle r = c == 0 ? new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(0, width - e.Bounds.X), e.Bounds.Height)
                                     : new Rectangle(x, e.Bounds.Y, width, e.Bounds.Height);
                TextFormatFlags align = c < Columns.Count && Columns[c].ColumnAlign == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
                TextRenderer.DrawText(e.Graphics, n == null ? e.Node.Text : column_text(n, c), font, r, ForeColor, align | TextFormatFlags.VerticalCenter);
                x += width;
            }
            base.OnDrawNode(e);
        }
    }
}
