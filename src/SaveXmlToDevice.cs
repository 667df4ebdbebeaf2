/*
 * Declares a callback type that takes XML text and returns a bool.
 */
namespace BridaFen.SymSuite.Config.DVMRe
{
    public delegate bool SaveXmlToDevice(string dataXml);
}
