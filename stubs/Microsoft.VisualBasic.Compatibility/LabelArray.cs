// Stand-in for Microsoft.VisualBasic.Compatibility.VB6.LabelArray (Mono has no such assembly):
// the designer component, with only the members frmAsuntos.Designer.cs calls.
using System.ComponentModel;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class LabelArray : Component, ISupportInitialize
    {
        public LabelArray(IContainer Container) { Container.Add(this); }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
