/*
 * A binary tree node with an IsLeaf flag, a ushort Symbol and two child links.
 */
using System.Windows.Forms;
using System.Xml.XPath;

using App;


namespace App
{
    sealed class TreeNode
    {
        internal bool IsLeaf;
        internal ushort Symbol;
        internal TreeNode Left;
        internal TreeNode Right;
    }
}
