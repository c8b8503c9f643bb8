// Tree of the DotNetBar stand-in (see DevComponents.cs). AdvTree is a TreeView whose nodes are
// Node objects (TreeNodes with an Image, Enabled and Expanded); node images go into the tree's
// ImageList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class TreeNodeMouseEventArgs : EventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button) { Node = node; Button = button; }
        public Node Node { get; }
        public MouseButtons Button { get; }
    }

    public class AdvTreeCellEventArgs : EventArgs
    {
        public AdvTreeCellEventArgs(Node node) { Node = node; }
        public Node Node { get; }
    }

    public class AdvTreeCellBeforeCheckEventArgs : AdvTreeCellEventArgs
    {
        public AdvTreeCellBeforeCheckEventArgs(Node node) : base(node) { }
        public bool Cancel { get; set; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);
    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);
    public delegate void AdvTreeCellBeforeCheckEventHandler(object sender, AdvTreeCellBeforeCheckEventArgs e);

    /// <summary>Connector lines between nodes; look only.</summary>
    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    /// <summary>Child nodes of a tree or node, typed as Node.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly TreeNodeCollection inner;
        internal NodeCollection(TreeNodeCollection inner) { this.inner = inner; }

        public int Count => inner.Count;
        public Node this[int index] => (Node)inner[index];
        public void Add(Node node) { inner.Add(node); AdvTree.Attach(node); }
        public void AddRange(Node[] nodes) { foreach (var n in nodes) Add(n); }
        public void Remove(Node node) => inner.Remove(node);
        public void Clear() => inner.Clear();
        public IEnumerator<Node> GetEnumerator() { foreach (TreeNode n in inner) yield return (Node)n; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Node : TreeNode
    {
        private bool expanded, enabled = true;
        private Image image;

        public Node() { Nodes = new NodeCollection(base.Nodes); }

        public new NodeCollection Nodes { get; }
        /// <summary>A string kept with the node (separate from Tag); empty until set.</summary>
        public string TagString { get; set; } = "";

        public bool Expanded
        {
            get => expanded;
            set { expanded = value; if (TreeView != null) { if (value) Expand(); else Collapse(); } }
        }

        internal void SetExpanded(bool value) => expanded = value;

        public Image Image
        {
            get => image;
            set { image = value; (TreeView as AdvTree)?.ShowImage(this); }
        }

        /// <summary>A disabled node is greyed and cannot be selected or clicked.</summary>
        public bool Enabled
        {
            get => enabled;
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }
    }

    public class AdvTree : TreeView, ISupportInitialize
    {
        private readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };

        public AdvTree()
        {
            images.Images.Add(new Bitmap(16, 16)); // index 0: blank, shown for nodes without an image
            ImageList = images;
            HideSelection = false;
            Nodes = new NodeCollection(base.Nodes);
        }

        public new NodeCollection Nodes { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public new Node SelectedNode { get => (Node)base.SelectedNode; set => base.SelectedNode = value; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        /// <summary>
        /// This is only stored here: the stub tree never starts node drag and drop, whereas in
        /// DotNetBar's AdvTree, while this is true, nodes can be dragged and dropped to a new
        /// place.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public string LicenseKey { get; set; }
        public eScrollBarAppearance ScrollBarAppearance { get; set; }

        /// <summary>Raised when an enabled node is clicked with the mouse; the node is selected first.</summary>
        public event TreeNodeMouseEventHandler NodeClick;
        public new event AdvTreeCellBeforeCheckEventHandler BeforeCheck;
        public new event AdvTreeCellEventHandler AfterCheck;

        /// <summary>Applies image and expanded state of node and its children once they are in a tree.</summary>
        internal static void Attach(Node node)
        {
            if (!(node.TreeView is AdvTree tree)) return;
            tree.ShowImage(node);
            if (node.Expanded) node.Expand();
            foreach (var child in node.Nodes) Attach(child);
        }

        internal void ShowImage(Node node)
        {
            string key = "";
            if (node.Image != null)
            {
                key = RuntimeHelpers.GetHashCode(node.Image).ToString();
                if (!images.Images.ContainsKey(key)) images.Images.Add(key, node.Image);
            }
            node.ImageKey = node.SelectedImageKey = key;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (var n in Nodes) Attach(n);
        }

        protected override void OnAfterExpand(TreeViewEventArgs e) { (e.Node as Node)?.SetExpanded(true); base.OnAfterExpand(e); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { (e.Node as Node)?.SetExpanded(false); base.OnAfterCollapse(e); }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            if (e.Node is Node n && !n.Enabled) e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (!(e.Node is Node n) || !n.Enabled) return;
            base.SelectedNode = n;
            NodeClick?.Invoke(this, new TreeNodeMouseEventArgs(n, e.Button));
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            var args = new AdvTreeCellBeforeCheckEventArgs(e.Node as Node);
            BeforeCheck?.Invoke(this, args);
            e.Cancel |= args.Cancel;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            AfterCheck?.Invoke(this, new AdvTreeCellEventArgs(e.Node as Node));
        }
    }
}
