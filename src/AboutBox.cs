/*
 * Fills the About dialog's title and three labels from the assembly's product, version and company
 * attributes.
 */
namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    //
    // Summary:
    //     Shows the product, version and company of the program
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            // Must come first, because the labels are null until it creates them.
            InitializeComponent();
            Text = "About " + GetAssemblyInfo.AssemblyProduct;
            productLabel.Text = GetAssemblyInfo.AssemblyProduct;
            versionLabel.Text = "Version " + GetAssemblyInfo.AssemblyVersion;
            companyLabel.Text = GetAssemblyInfo.AssemblyCompany;
        }
    }
}
