/*
 * Builds a WinForms tree from a department hierarchy and turns mouse clicks on it into calls on
 * mf. Load replaces all nodes with a root, then AddChilds recurses, adding sub-departments before
 * devices and channel children under multi-channel devices. Each node's Tag holds its model
 * object, except the root, whose Tag is null. The mouse handlers read that Tag to choose a device
 * and a zero-based channel index. mf must be assigned before any mouse event, since the handlers
 * use it without a null check.
 */
using System;
using System.Windows.Forms;

namespace AlreVex
{
    public class CtlTreeViewDevice : TreeView
    {
        public TreeNode root = null;
        public MyActiveX mf = null;
        /// <summary>
        /// Live makes double-click start live video and right-click open a menu; any other value
        /// makes left click call RecordVideo, and Palyback also ignores double-clicks.
        /// </summary>
        public TreeType type = TreeType.Live;
        public CtlTreeViewDevice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The whole subtree is built before Nodes.Clear, so earlier nodes are replaced, not
        /// appended to; selecting the root leaves no stale selection behind.
        /// </summary>
        public void Load(Lorlalia.VideoClient.Department dpt)
        {
            root = new TreeNode(dpt.name);
            root.Tag = null;
            root.ImageIndex = NodeIcon.Root;
            root.Expand();
            AddChilds(root, dpt);
            this.Nodes.Clear();
            this.Nodes.Add(root);
            this.SelectedNode = this.root;
        }

        /// <summary>
        /// Sub-departments are recursed before devices are added, so in each branch the departments
        /// appear above the devices.
        /// </summary>
        private void AddChilds(TreeNode parentnode, Lorlalia.VideoClient.Department dpt)
        {
            foreach(Lorlalia.VideoClient.Department childdpt in dpt.dChilds)
            {
                TreeNode node = new TreeNode(childdpt.name);
                node.Tag = childdpt;
                node.ImageIndex = NodeIcon.Department;
                AddChilds(node, childdpt);
                node.Expand();
                parentnode.Nodes.Add(node);
            }
            foreach(Lorlalia.VideoClient.Device device in dpt.devices)
            {
                TreeNode node = new TreeNode(device.title);
                node.Tag = device;
                // A channel count above 1 makes the device a parent node; its children come from
                // device.channels, not from the count. Status "1" means online, any other value
                // offline, and channel icons follow the device's status. Example: channel 1 gives
                // a single leaf with the Ipc or IpcOffline icon.
                if (device.channel > 1)
                {
                    node.ImageIndex = device.status == "1"? NodeIcon.Nvr : NodeIcon.NvrOffline;
                    foreach(Lorlalia.VideoClient.Channel channel in device.channels)
                    {
                        TreeNode childnode = new TreeNode(channel.title);
                        childnode.Tag = channel;
                        childnode.ImageIndex = device.status == "1" ? NodeIcon.Ipc : NodeIcon.IpcOffline;
                        node.Nodes.Add(childnode);
                    }
                }
                else
                {
                    node.ImageIndex = device.status == "1" ? NodeIcon.Ipc : NodeIcon.IpcOffline;
                }
                parentnode.Nodes.Add(node);
            }            
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtlTreeViewDevice
            // 
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CtlTreeViewDevice_MouseDoubleClick);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CtlTreeViewDevice_MouseUp);
            this.ResumeLayout(false);
        }

        private void CtlTreeViewDevice_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (type == TreeType.Palyback) //回放双击不处理
                return;
            TreeNode node = this.GetNodeAt(e.X, e.Y);
            if (node == null)
                return;

            // channel.num is treated as 1-based, so "3" becomes index 2; a non-numeric value makes
            // Int32.Parse throw.
            Lorlalia.VideoClient.Channel channel = node.Tag as Lorlalia.VideoClient.Channel;
            if (channel != null)
            {
                Lorlalia.VideoClient.Device device = node.Parent.Tag as Lorlalia.VideoClient.Device;

                if (device!=null)
                {
                    this.mf.LiveVideo(device, Int32.Parse(channel.num)-1, mf.streamType);
                }
            }
            else
            {
                // A device node that is not a channel uses channel index 0; department and root
                // nodes fail both casts and do nothing.
                Lorlalia.VideoClient.Device device = node.Tag as Lorlalia.VideoClient.Device;
                if (device != null)
                {
                    this.mf.LiveVideo(device, 0, mf.streamType);
                }
            }
        }

        private void CtlTreeViewDevice_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click on an empty tree offers only the refresh menu; a left click on an
            // empty tree falls through to the else branch, where GetNodeAt finds no node.
            if (e.Button == MouseButtons.Right && this.Nodes.Count == 0)
            {
                this.ContextMenuStrip = mf.contextMenuStripRefresh;               
            }
            else
            {
                if (type == TreeType.Live)
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        // Selecting the clicked node lets the open menu act on it; a click on
                        // blank space keeps the old selection but still assigns the menu.
                        TreeNode node = this.GetNodeAt(e.X, e.Y);
                        if (node != null)
                        {
                            node.TreeView.SelectedNode = node;
                        }
                        this.ContextMenuStrip = mf.contextMenuStripOpen;
                    }
                }
                else
                {
                    // Outside live mode a single left click fetches recordings, using the same
                    // channel-to-index mapping as the double-click handler.
                    if (e.Button == MouseButtons.Left)
                    {
                        TreeNode node = this.GetNodeAt(e.X, e.Y);
                        if (node != null)
                        {
                            Lorlalia.VideoClient.Channel channel = node.Tag as Lorlalia.VideoClient.Channel;
                            if (channel != null)
                            {
                                Lorlalia.VideoClient.Device device = node.Parent.Tag as Lorlalia.VideoClient.Device;
                                if (device != null)
                                {
                                    this.mf.RecordVideo(device, Int32.Parse(channel.num) - 1);
                                }
                            }
                            else
                            {
                                Lorlalia.VideoClient.Device device = node.Tag as Lorlalia.VideoClient.Device;
                                if (device != null)
                                {
                                    this.mf.RecordVideo(device, 0);
                                }
                            }
                        }
                    }
                }
                
            }
        }
    }
    public class NodeIcon
    {
        public static int Root = 0;    //　　控件根结点;	
        public static int Department = 1;    //　　部门类型;	
        public static int Nvr = 2;    //　　NRV正常图标;	
        public static int NvrOffline = 3;    //　　NVR Offline;	
        public static int Ipc = 4;    // 　　IPC Online;	
        public static int IpcOffline = 5; //     　　IPC Offline;
        public static int Selected = 6;
    }
    public enum TreeType
    {
        Live = 0,    //实时视音控制树
        Palyback = 1       //回放控制树

    }
    public enum StartType
    {
        All,        //实时和录像
        Live,       //仅实时视频
        Playback    //仅录像回放
    }
    public enum NodeType
    {
        Root,//    　　控制树根结点;
        Department,//    　　部门节点;	
        Nvr,//    　　NVR及其子节点;	
        Ipc,//    　　IPC设备;
        Channel  //  通道设备   
    }
}
