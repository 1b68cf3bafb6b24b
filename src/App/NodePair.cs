/*
 * Groups two TreeNode references in one object, whose fields are set directly.
 */
using System.Windows.Forms;
using System.Xml.XPath;

using App;


namespace App
{
    sealed class NodePair
    {
        internal TreeNode First;
        internal TreeNode Second;
    }
}
