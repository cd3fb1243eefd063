// Stand-in for the platform framework's settings base class (Dradevio.Platform.Frameworks.Settings.SettingBase),
// which no package registry serves. Nothing in src/ calls any of its members, so it has none.
namespace Dradevio.Platform.Frameworks.Settings
{
    public abstract class SettingBase
    {
    }
}
