/*
 * Wraps a Java com/elnonix/ElnoNixResolver object, reached through its JNI handle, as a managed
 * ElnoNixResolver.
 */
using System;
using Android.Runtime;

namespace Xamarin.ElnoNix
{
    [Register ("com/elnonix/ElnoNixResolver", DoNotGenerateAcw=true)]
    internal class ElnoNixResolverInvoker : ElnoNixResolver {

        /// <summary>
        /// The transfer value tells the base constructor how to take ownership of the handle.
        /// </summary>
        public ElnoNixResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        protected override System.Type ThresholdType {
            get { return typeof(ElnoNixResolverInvoker); }
        }
    }
}
