using System;
using System.Resources;

namespace App
{
    internal static class SettingsCast
    {
        internal static 내상품모아오기.Properties.Settings AsSettings(object settings)
        {
            return (내상품모아오기.Properties.Settings)settings;
        }
    }

    public static class PageModelAs
    {
        public static NotifyIconViewModel AsPageModel(object model)
        {
            return (NotifyIconViewModel)model;
        }
    }

    internal static class BitmapCast
    {
        internal static System.Drawing.Bitmap ToBitmap(object image)
        {
            return (System.Drawing.Bitmap)image;
        }
    }

    internal static class ResourceManagerCache
    {
        // ImageResources creates its manager while its cache still equals this.
        internal static readonly ResourceManager Resources = null;
    }

    internal static class ViewTypeHandles
    {
        internal static RuntimeTypeHandle GetViewTypeHandle()
        {
            return typeof(ImageResources).TypeHandle;
        }
    }

    /// <summary>
    /// Each read gives a new instance, so no two listings share one.
    /// </summary>
    public static class ModelStore
    {
        public static WorkAccount Model { get { return new WorkAccount(); } }
    }

    public static class ResultStore
    {
        public static ProductPackage Result { get { return new ProductPackage(); } }
    }

    public static class SessionContextCache
    {
        public static Category Session { get { return new Category(); } }
    }
}
