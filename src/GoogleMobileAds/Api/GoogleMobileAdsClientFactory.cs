namespace GoogleMobileAds.Api
{
    /// <summary> An in-app purchase offered through an ad. </summary>
    public interface ICustomInAppPurchase
    {
        string ProductId { get; }

        void RecordResolution(PurchaseResolutionType resolution);
    }

    /// <summary>
    /// Describes the gender of the user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Listed first, so a default Gender value is Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }

    /// <summary>
    /// Describes the type of native ad to create.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A native ad created via a network's template API.
        /// </summary>
        CustomTemplate,
    }
    /// <summary>
    /// Outcome passed to ICustomInAppPurchase.RecordResolution.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Listed first, so a default value reads as Failure.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
