/*
 * Turns a numeric type id into a new object held by a GCHandle and returns that handle as an
 * IntPtr, so code outside the managed heap can refer to the object. Ids 400 to 409 each select one
 * class from the Types namespace below. The classes named as factories override CreateInstance to
 * build a Prime31.MetroStore wrapper through its UIntPtr constructor, giving an empty object whose
 * values are set afterwards. The three PlainUnityProxy classes declare only empty constructors.
 * Nothing here frees the handles it allocates.
 */
namespace UnityEngine.Internal
{
    using System;
    using Internal;
    using Internal.Types;
    public static class UnityTypeResolver
    {
        /// <summary>
        /// Each call allocates a fresh handle, so asking for the same id twice yields two distinct
        /// objects and two handles. A handle keeps its object alive until the caller frees it.
        /// </summary>
        public static IntPtr GetUnityType(int id)
        {
            switch (id)
            {
                // 0x18f is 399, one below the factory range; this case wraps a UnityTypeHandle
                // instead of a factory object.
                case 0x18f:
                    return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new UnityEngine.Internal.Types.UnityTypeHandle()));
                // The braces give each case its own scope, which lets every branch reuse the local
                // name type.
                case 400:
            {
                var type = new PlainUnityProxy(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 401:
            {
                var type = new LicenseInformationFactory(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 402:
            {
                var type = new ListingInformationFactory(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 403:
            {
                var type = new ProductLicenseFactory(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 404:
            {
                var type = new ProductListingFactory(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 405:
            {
                var type = new PlainUnityProxyB(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 406:
            {
                var type = new PlainUnityProxyC(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 407:
            {
                var type = new PurchaseResultsFactory(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 408:
            {
                var type = new ProductFactory(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
                case 409:
            {
                var type = new UnfulfilledConsumableFactory(); 
                return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(type));
            }
            }

            // Ids other than 399 and 400–409 allocate nothing and return IntPtr.Zero, so a zero
            // result means no factory.
            return IntPtr.Zero;
        }
    }
}

namespace UnityEngine.Internal.Types
{
    using System;

    /// <summary>
    /// Declares only an empty constructor and overrides nothing, so all of its behaviour comes from
    /// UnityTypeFactoryBase; PlainUnityProxyB and PlainUnityProxyC follow the same shape.
    /// </summary>
    public sealed class PlainUnityProxy : UnityTypeFactoryBase
    {
        public PlainUnityProxy()
        {
        }
    }

    public sealed class LicenseInformationFactory : UnityTypeFactoryBase
    {
        public override object CreateInstance()
        {
            // Passing UIntPtr.Zero selects the wrapper's UIntPtr overload, so no platform store
            // object is needed to create it.
            var type = new Prime31.MetroStore.LicenseInformation(UIntPtr.Zero); 
            return type;
        }
    }

    public sealed class ListingInformationFactory : UnityTypeFactoryBase
    {
        public override object CreateInstance()
        {
            var type = new Prime31.MetroStore.ListingInformation(UIntPtr.Zero); 
            return type;
        }
    }

    public sealed class ProductLicenseFactory : UnityTypeFactoryBase
    {
        public override object CreateInstance()
        {
            var type = new Prime31.MetroStore.ProductLicense(UIntPtr.Zero); 
            return type;
        }
    }

    public sealed class ProductListingFactory : UnityTypeFactoryBase
    {
        public override object CreateInstance()
        {
            var type = new Prime31.MetroStore.ProductListing(UIntPtr.Zero); 
            return type;
        }
    }

    public sealed class PlainUnityProxyB : UnityTypeFactoryBase
    {
        public PlainUnityProxyB()
        {
        }
    }

    public sealed class PlainUnityProxyC : UnityTypeFactoryBase
    {
        public PlainUnityProxyC()
        {
        }
    }

    public sealed class PurchaseResultsFactory : UnityTypeFactoryBase
    {
        public override object CreateInstance()
        {
            // Same pattern as the other factories: one new, empty wrapper per CreateInstance call,
            // returned as object for the caller to cast.
            var type = new Prime31.MetroStore.PurchaseResults(UIntPtr.Zero); 
            return type;
        }
    }

    public sealed class UnfulfilledConsumableFactory : UnityTypeFactoryBase
    {
        public override object CreateInstance()
        {
            // The UIntPtr constructor of UnfulfilledConsumable ignores its argument and sets
            // nothing, so the returned object's properties stay at their defaults until the
            // SetOfferId, SetProductId and SetTransactionId entry points fill them.
            var type = new Prime31.MetroStore.UnfulfilledConsumable(UIntPtr.Zero); 
            return type;
        }
    }
}
