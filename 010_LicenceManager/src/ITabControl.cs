/*
 * Single Refresh contract; both tabs here implement it by re-raising property notifications.
 */
namespace LicenceManager;

public interface ITabControl
{
    void Refresh();
}
