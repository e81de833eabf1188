using System.Runtime.InteropServices;
namespace RTXSAPILib
{
    /// <summary>
    /// Coclass interface of the COM class: lets a caller write new RTXSAPIStateObj().
    /// </summary>
    [Guid("DCFD343C-F298-4F19-AF1A-74F7639FE88F")]
    [CoClass(typeof(RTXSAPIStateObjClass))]
    [ComImport]
    public interface RTXSAPIStateObj : IRTXSAPIStateObj, _IRTXSAPIObjEvents_Event
    {
    }

    /// <summary>
    /// Event interface of the source interface _IRTXSAPIObjEvents; the class declares no events.
    /// </summary>
    public interface _IRTXSAPIObjEvents_Event
    {
    }
}
