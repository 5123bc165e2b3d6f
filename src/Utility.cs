// ucPatchSummary.cs imports this namespace and uses nothing from it; it only has to exist.
namespace Utility
{
}
