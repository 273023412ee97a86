// Stand-in for the licensing of VALTERO.Portal.Core, which can't be had here: it always refuses.
using System;

namespace VALTERO.Portal.Core.Model
{
    public enum ProductStatus
    {
        Trial,
        Activated,
        Expired,
        Suspended
    }

    public static class LicenseChecker
    {
        public static ProductStatus GetProductStatus(Guid productId)
        {
            return ProductStatus.Expired;
        }
    }
}
