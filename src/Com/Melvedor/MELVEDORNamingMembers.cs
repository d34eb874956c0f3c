/*
 * Lets .NET read and write the Java boolean field a and call getM2, getM3, getM4, doC1, doC2 and
 * getM6 on a Java object, and lets a .NET subclass override those members. Outgoing calls go
 * through the shared _members table, which finds each Java member by a name-plus-signature id and
 * invokes it on the Java instance. Incoming calls take the reverse path: the Register attribute on
 * each member names a Get...Handler method, which hands the runtime a cached delegate, and the
 * matching n_ callback finds the managed peer for the Java this and runs the .NET member. Byte
 * arrays are copied both ways, so changes the callee makes to an argument array reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvedor
{
    /// <summary>
    /// Binds the Java class com/melvedor/MELVEDORNamingMembers. Its virtual members can be overridden
    /// in .NET, and Java calls reach those overrides through the n_ callbacks.
    /// </summary>
    [global::Android.Runtime.Register("com/melvedor/MELVEDORNamingMembers", DoNotGenerateAcw = true)]
    public class MELVEDORNamingMembers : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance; the string ids below are the method or field name, a dot, then
        /// the JNI signature, and they must match the Java class exactly or the lookup fails when
        /// first used.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/melvedor/MELVEDORNamingMembers", typeof(MELVEDORNamingMembers));

        /// <summary>
        /// Each delegate is built once, on first request, and held in a static field so it stays
        /// referenced while Java may still call through it.
        /// </summary>
        static Delegate cb_getM2;
        static Delegate cb_getM3;
        static Delegate cb_getM4;
        static Delegate cb_doC1_arrayB;
        static Delegate cb_doC2_arrayB;
        static Delegate cb_getM6_I;

        [global::Android.Runtime.Register("a")]
        public bool A
        {
            get
            {
                // Z is the JNI code for boolean; the value is read from the Java object on every
                // get, with no .NET-side copy.
                const string __id = "a.Z";
                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "a.Z";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer tells the base class whether it
        /// takes ownership of that handle.
        /// </summary>
        protected MELVEDORNamingMembers(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MELVEDORNamingMembers() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A handle that is already set means a Java object exists for this instance, so
            // returning here avoids creating a second one.
            if (Handle != IntPtr.Zero)
                return;
            // StartCreateInstance creates the Java object for the runtime type of this, which may
            // be a .NET subclass, SetHandle attaches it and takes over the local reference, and
            // FinishCreateInstance completes the ()V construction; the three steps must run in
            // this order.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate GetGetM2Handler()
        {
            // The Register attribute on M2 names this method as its connector; CreateDelegate
            // wraps n_GetM2 so it can serve as the native body of getM2.
            if (cb_getM2 == null)
                cb_getM2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetM2);
            return cb_getM2;
        }

        static IntPtr n_GetM2(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference belongs to the Java caller; the
            // possibly overridden M2 then runs and its result becomes a new Java string.
            var __this = global::Java.Lang.Object.GetObject<MELVEDORNamingMembers>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.M2);
        }

        public virtual unsafe string M2
        {
            [global::Android.Runtime.Register("getM2", "()Ljava/lang/String;", "GetGetM2Handler")]
            get
            {
                const string __id = "getM2.()Ljava/lang/String;";
                // The returned local reference is given to GetString with TransferLocalRef, so it
                // is converted to a .NET string and released there.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy connector as for M2, here serving getM3.
        /// </summary>
        static Delegate GetGetM3Handler()
        {
            if (cb_getM3 == null)
                cb_getM3 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetM3);
            return cb_getM3;
        }

        static IntPtr n_GetM3(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<MELVEDORNamingMembers>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.M3);
        }

        public virtual unsafe string M3
        {
            [global::Android.Runtime.Register("getM3", "()Ljava/lang/String;", "GetGetM3Handler")]
            get
            {
                const string __id = "getM3.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy connector as for M2, here serving getM4.
        /// </summary>
        static Delegate GetGetM4Handler()
        {
            if (cb_getM4 == null)
                cb_getM4 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetM4);
            return cb_getM4;
        }

        static IntPtr n_GetM4(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<MELVEDORNamingMembers>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.M4);
        }

        public virtual unsafe string M4
        {
            [global::Android.Runtime.Register("getM4", "()Ljava/lang/String;", "GetGetM4Handler")]
            get
            {
                const string __id = "getM4.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetDoC1_arrayBHandler()
        {
            if (cb_doC1_arrayB == null)
                cb_doC1_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_DoC1_arrayB);
            return cb_doC1_arrayB;
        }

        static IntPtr n_DoC1_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MELVEDORNamingMembers>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array is copied into a new .NET byte[] so the override works on managed
            // memory.
            var p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // DoC1 may be overridden in .NET; its result is copied into a new Java array that Java
            // receives as the return value.
            IntPtr __ret = JNIEnv.NewArray(__this.DoC1(p0));
            // Writes the .NET copy back into the Java array so changes the override made to p0 are
            // seen by the Java caller; skipped when Java passed null.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        [global::Android.Runtime.Register("doC1", "([B)[B", "GetDoC1_arrayBHandler")]
        public virtual unsafe byte[] DoC1(byte[] p0)
        {
            const string __id = "doC1.([B)[B";
            // Java only ever sees this copy of p0, so any changes it makes must be copied back
            // afterwards.
            var native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned Java array is copied into a new byte[] and its local reference
                // released through TransferLocalRef.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Runs even when the call throws; with a null p0 there is nothing to copy back or
                // free.
                if (p0 != null)
                {
                    // If Java sets element 0 of a 4-byte argument to 7, p0[0] is 7 here once the
                    // copy completes.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps p0 reachable until the copy-back has finished.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same lazy connector as for DoC1, here serving doC2.
        /// </summary>
        static Delegate GetDoC2_arrayBHandler()
        {
            if (cb_doC2_arrayB == null)
                cb_doC2_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_DoC2_arrayB);
            return cb_doC2_arrayB;
        }

        static IntPtr n_DoC2_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MELVEDORNamingMembers>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr __ret = JNIEnv.NewArray(__this.DoC2(p0));
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        [global::Android.Runtime.Register("doC2", "([B)[B", "GetDoC2_arrayBHandler")]
        public virtual unsafe byte[] DoC2(byte[] p0)
        {
            const string __id = "doC2.([B)[B";
            // Same copy-in, call, copy-back sequence as DoC1, with the same cleanup in finally.
            var native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetGetM6_IHandler()
        {
            if (cb_getM6_I == null)
                cb_getM6_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetM6_I);
            return cb_getM6_I;
        }

        static IntPtr n_GetM6_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MELVEDORNamingMembers>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 arrives as a plain int, so only the returned array has to be converted.
            return JNIEnv.NewArray(__this.GetM6(p0));
        }

        [global::Android.Runtime.Register("getM6", "(I)[B", "GetGetM6_IHandler")]
        public virtual unsafe byte[] GetM6(int p0)
        {
            const string __id = "getM6.(I)[B";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The int is passed by value, so unlike the array methods nothing is copied back.
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }
    }
}
