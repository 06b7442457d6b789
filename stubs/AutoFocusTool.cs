// Stand-in for the outside AutoFocusTool library, which cannot be had here: SearchTool only
// holds a reference of this type (CommonSet.autoFocusTool) and calls none of its members.
namespace AutoFocusTool
{
    public class AutoFocusTool
    {
    }
}
