/*
 * Fills the about dialog from the executing assembly's attributes once InitializeComponent has
 * made its labels: product name in the title and top label, description below.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CalvoTo
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "关于 " + product;
            labelProductName.Text = product;
            labelVersion.Text = "版本 " + assembly.GetName().Version.ToString(3);
            labelDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
