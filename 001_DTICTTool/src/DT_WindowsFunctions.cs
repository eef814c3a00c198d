/// <summary>Helper group of the tool that the code creates or aliases (FENLAVIA) but uses no member of.</summary>
public class DT_WindowsFunctions
{
}
