/*
 * Empty marker type naming the "Subside" localization resource for ABP text lookups.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Iot.Subside.Localization
{
    [LocalizationResourceName("Subside")]
    public class SubsideResource
    {

    }
}
