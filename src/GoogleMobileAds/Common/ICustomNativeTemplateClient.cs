namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Platform access to one custom template ad's text and image assets by name.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        // byte[] was chosen as a return type so that the image file type remains
        // agnostic. Because the return byte[] is not the raw bytes of the received
        // images, but actually a serialized object that includes the raw bytes, you
        // can't just return a Texture, for example.
        // Instead you'll need to write:
        //     Texture2d myImage = new Texture2d();
        //     myImage.LoadImage(client.GetImageByteArray(key));
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// The names returned here are valid keys for GetText and GetImageByteArray.
        /// </summary>
        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        /// <summary>
        /// Reports an impression for the ad as a whole, not per asset.
        /// </summary>
        void RecordImpression();
    }
}
