/*
 * Declares a class with no members: it holds no data and does nothing.
 */
namespace SearchTool.model
{
    public class CameraProcess
    {
    }
}
