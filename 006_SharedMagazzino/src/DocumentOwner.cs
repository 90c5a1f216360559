using System.ComponentModel;

namespace SharedMagazzino
{
    /// <summary>
    /// Description holds the one-letter code used with GetEnumFromCode; the empty code maps to
    /// C_INTNOBODY.
    /// </summary>
    public enum DocumentOwner 
    {
        [Description("F")] // Identifica il Supplier
        C_INTSUPPLIER,

        [Description("C")] // Identifica il Customer
        C_INTCUSTOMER,

        [Description("W")] // Identifica il Warehouse
        C_INTWAREHOUSE,

        [Description("")] // Identifica nessuno
        C_INTNOBODY
    }
}
