/*
 * Native ad kinds; CustomTemplate, value zero, is the only member and the default.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate = 0
    }
}
