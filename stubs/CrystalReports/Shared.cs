// Stand-in for Crystal Reports' shared types (CrystalDecisions.Shared): the ones the program names.
namespace CrystalDecisions.Shared
{
    /// <summary>A report parameter; ParameterFieldDefinition (Engine) is the one kind here.</summary>
    public interface IParameterField
    {
    }

    /// <summary>Named only in the typed reports' ToolboxBitmap attributes.</summary>
    public class ExportOptions
    {
    }

    /// <summary>The request a cached report is asked a cache key for.</summary>
    public class RequestContext
    {
    }
}
