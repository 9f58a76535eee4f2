/*
 * Reads the file version and company attributes of the running assembly into a new
 * ProductInformation holder, which each Init call fills and returns to the caller.
 */
namespace UINHelper2
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Reads the product information from the attributes of this assembly.
    /// </summary>
    public class AssemblyHelper
    {
        public ProductInformation Init()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            ProductInformation information = new ProductInformation();
            // Both attributes must be on the assembly: GetCustomAttribute returns null for a
            // missing one, and the .Version or .Company access then throws.
            information.CustomerVersion = ((AssemblyFileVersionAttribute) Attribute.GetCustomAttribute(assembly, typeof(AssemblyFileVersionAttribute))).Version;
            information.Company = ((AssemblyCompanyAttribute) Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company;
            return information;
        }
    }

    public class ProductInformation
    {
        public string CustomerVersion;
        public string Company;
    }
}
