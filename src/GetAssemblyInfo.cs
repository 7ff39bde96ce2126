namespace VideoCaptureLibraryDemo
{
    using System.Reflection;

    //
    // Summary:
    //     Reads the program's assembly attributes
    static class GetAssemblyInfo
    {
        public static string AssemblyCompany
        {
            get { return typeof(GetAssemblyInfo).Assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company; }
        }

        public static string AssemblyProduct
        {
            get { return typeof(GetAssemblyInfo).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product; }
        }

        public static string AssemblyVersion
        {
            get { return typeof(GetAssemblyInfo).Assembly.GetName().Version.ToString(); }
        }
    }
}
