/*
 * Lets a caller that holds objects only as long handles reach members of System.Net types
 * (cookies, cookie collections and containers, proxies, credentials, header collections) and
 * System.Reflection types (assemblies, assembly names, events, fields, manifest resources,
 * modules, parameters, properties). Almost every method has the same shape: it turns the instance
 * handle back into an object with GCHandleToObject, casts it to the expected type, reads arguments
 * from args, performs one member access, and wraps the result in a new handle with
 * ObjectToGCHandle. Arguments sit in consecutive 8-byte slots starting at args. Object arguments
 * are handles, booleans, ints and enums are raw values in a slot, and structs such as DateTime and
 * runtime handles are reached through an address stored in a slot. Methods with no result return
 * -1 instead of a handle, and the methods shown keep no state of their own.
 */
namespace UnityEngine.Internal {
	public static partial class AutomationGridInterop {
		/// <summary>
		/// Reads Cookie.Port, a string, and returns a handle to it. The instance handle must
		/// resolve to a System.Net.Cookie, because a cast from any other type throws
		/// InvalidCastException before the property is read.
		/// </summary>
		public static unsafe long GetCookiePort(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Port);
		}
		/// <summary>
		/// Secure is a bool, so the (object) cast boxes it, and the caller gets a handle to a boxed
		/// Boolean rather than a raw 0 or 1 in the return value. Every value-type getter in this
		/// class returns its result this way.
		/// </summary>
		public static unsafe long GetCookieSecure(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Secure);
		}
		/// <summary>
		/// TimeStamp is a DateTime struct, and boxing copies it. The returned handle therefore
		/// refers to a snapshot that later changes to the cookie do not affect.
		/// </summary>
		public static unsafe long GetCookieTimeStamp(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TimeStamp);
		}
		/// <summary>
		/// Value is a string reference, so the handle refers to the cookie's current string object
		/// and not to a copy.
		/// </summary>
		public static unsafe long GetCookieValue(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Value);
		}
		/// <summary>
		/// The int version is boxed before it gets a handle, the same as the other numeric getters.
		/// </summary>
		public static unsafe long GetCookieVersion(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Version);
		}
		/// <summary>
		/// The hash is computed when this method runs and returned boxed. A caller that compares
		/// two cookies' hashes must first unwrap both handles.
		/// </summary>
		public static unsafe long GetCookieHashCode(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
		}
		/// <summary>
		/// Slot 0 holds a handle that is resolved and cast to Uri before it is assigned. If that
		/// handle resolves to an object that is not a Uri, the cast throws and the cookie is left
		/// unchanged.
		/// </summary>
		public static unsafe long SetCookieCommentUri(long instance, long* args) {
			((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CommentUri = (global::System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
			// A setter has no result to return, so it returns the constant -1 and never a handle.
			return -1;
		}
		/// <summary>
		/// The boolean arrives as a raw value, and only the first byte of slot 0 is read, as an
		/// sbyte. Any nonzero byte means true. For example, 0x01 gives true and 0x00 gives false,
		/// and 0xFF reads as -1, which also gives true.
		/// </summary>
		public static unsafe long SetCookieDiscard(long instance, long* args) {
			((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Discard = *(sbyte*)args != (sbyte)0;
			return -1;
		}
		/// <summary>
		/// Uses the same one-byte boolean encoding as SetCookieDiscard, so only the first byte of
		/// slot 0 decides the value.
		/// </summary>
		public static unsafe long SetCookieExpired(long instance, long* args) {
			((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expired = *(sbyte*)args != (sbyte)0;
			return -1;
		}
		/// <summary>
		/// A DateTime is not passed inline. Slot 0 holds a native-size address (read as nint), and
		/// the DateTime is copied from the memory at that address, so that memory must hold a valid
		/// DateTime for the length of the call.
		/// </summary>
		public static unsafe long SetCookieExpires(long instance, long* args) {
			((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expires = *(global::System.DateTime*)*(nint*)args;
			return -1;
		}
		/// <summary>
		/// Only the lowest byte of slot 0 is tested against zero, and the other seven bytes of the
		/// slot have no effect.
		/// </summary>
		public static unsafe long SetCookieHttpOnly(long instance, long* args) {
			((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HttpOnly = *(sbyte*)args != (sbyte)0;
			return -1;
		}
		/// <summary>
		/// Uses the same byte-to-bool rule as the other cookie flag setters: a nonzero first byte
		/// sets Secure to true.
		/// </summary>
		public static unsafe long SetCookieSecure(long instance, long* args) {
			((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Secure = *(sbyte*)args != (sbyte)0;
			return -1;
		}
		/// <summary>
		/// The version is read as an int from the first four bytes of slot 0, and the remaining
		/// four bytes of the 8-byte slot are ignored.
		/// </summary>
		public static unsafe long SetCookieVersion(long instance, long* args) {
			((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Version = *(int*)args;
			return -1;
		}
		/// <summary>
		/// Returns a handle to the string that Cookie.ToString produces for this cookie.
		/// </summary>
		public static unsafe long GetCookieString(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
		}
		/// <summary>
		/// Adds one Cookie, whose handle is in slot 0, to the collection that the instance handle
		/// resolves to.
		/// </summary>
		public static unsafe long AddCookieToCollection(long instance, long* args) {
			((global::System.Net.CookieCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1;
		}
		/// <summary>
		/// Because the argument is cast to CookieCollection, overload resolution picks
		/// Add(CookieCollection), so every cookie in the argument collection is added in one call.
		/// </summary>
		public static unsafe long AddCookiesToCollection(long instance, long* args) {
			((global::System.Net.CookieCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add((global::System.Net.CookieCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1;
		}
		/// <summary>
		/// Count is boxed and returned as a handle, like the other numeric getters.
		/// </summary>
		public static unsafe long GetCookieCollectionCount(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.CookieCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
		}
		/// <summary>
		/// GetEnumerator already returns a reference, so no (object) cast is needed. The handle
		/// refers to a live enumerator over this collection, and its position advances only through
		/// calls on that enumerator object.
		/// </summary>
		public static unsafe long GetCookieCollectionEnumerator(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.CookieCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
		}
		/// <summary>
		/// This takes two arguments: slot 0 at args holds the Uri handle, and the next 8-byte slot,
		/// at args + 8, holds the Cookie handle. The offset is added to the address as nint before
		/// it is read back as a long pointer, which is why the second argument is exactly one slot
		/// later.
		/// </summary>
		public static unsafe long AddCookieToContainer(long instance, long* args) {
			((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add((global::System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((nint)args + 8)));
			return -1;
		}
		/// <summary>
		/// Uses the same two-slot layout as AddCookieToContainer, except that slot 1 holds a
		/// CookieCollection handle, so the Uri-and-collection overload of Add is called.
		/// </summary>
		public static unsafe long AddCookiesToContainer(long instance, long* args) {
			((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add((global::System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (global::System.Net.CookieCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((nint)args + 8)));
			return -1;
		}
		/// <summary>
		/// Capacity is the container's total cookie limit, returned as a boxed int.
		/// </summary>
		public static unsafe long GetCookieContainerCapacity(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
		}
		/// <summary>
		/// Returns how many cookies the container holds right now, as a boxed int.
		/// </summary>
		public static unsafe long GetCookieContainerCount(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
		}
		/// <summary>
		/// MaxCookieSize is returned boxed, and SetCookieContainerMaxCookieSize changes the same
		/// property.
		/// </summary>
		public static unsafe long GetCookieContainerMaxCookieSize(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MaxCookieSize);
		}
		/// <summary>
		/// PerDomainCapacity is returned boxed, and SetCookieContainerPerDomainCapacity changes the
		/// same property.
		/// </summary>
		public static unsafe long GetCookieContainerPerDomainCapacity(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PerDomainCapacity);
		}
		/// <summary>
		/// Passes the Uri from slot 0 to GetCookieHeader and returns a handle to the resulting
		/// header string for the cookies the container matches to that Uri.
		/// </summary>
		public static unsafe long GetCookieContainerHeader(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCookieHeader((global::System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		/// <summary>
		/// Returns a handle to the CookieCollection that the container builds for the Uri in slot
		/// 0. The instance handle itself stays unchanged.
		/// </summary>
		public static unsafe long GetCookiesForUri(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCookies((global::System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		/// <summary>
		/// The int from the first four bytes of slot 0 goes to the property without any check, so
		/// any range rule is the one CookieContainer applies itself.
		/// </summary>
		public static unsafe long SetCookieContainerCapacity(long instance, long* args) {
			((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
			return -1;
		}
		/// <summary>
		/// Like SetCookieContainerCapacity, this passes the raw int straight to the property, so an
		/// invalid value fails inside CookieContainer.
		/// </summary>
		public static unsafe long SetCookieContainerMaxCookieSize(long instance, long* args) {
			((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MaxCookieSize = *(int*)args;
			return -1;
		}
		/// <summary>
		/// Reads the per-domain limit from the first four bytes of slot 0 and assigns it without
		/// any check of its own.
		/// </summary>
		public static unsafe long SetCookieContainerPerDomainCapacity(long instance, long* args) {
			((global::System.Net.CookieContainer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PerDomainCapacity = *(int*)args;
			return -1;
		}
		/// <summary>
		/// The instance is cast to the IWebProxy interface and not to a concrete class, so any
		/// proxy implementation is accepted.
		/// </summary>
		public static unsafe long GetProxyCredentials(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.IWebProxy)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Credentials);
		}
		/// <summary>
		/// Passes the destination Uri from slot 0 to GetProxy and returns a handle to the proxy Uri
		/// it yields.
		/// </summary>
		public static unsafe long GetProxyForUri(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.IWebProxy)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetProxy((global::System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		/// <summary>
		/// IsBypassed returns a bool for the Uri in slot 0, which is boxed before it gets a handle.
		/// </summary>
		public static unsafe long IsProxyBypassed(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.IWebProxy)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsBypassed((global::System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		/// <summary>
		/// The handle in slot 0 is cast to the ICredentials interface, so any credentials
		/// implementation can be assigned.
		/// </summary>
		public static unsafe long SetProxyCredentials(long instance, long* args) {
			((global::System.Net.IWebProxy)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Credentials = (global::System.Net.ICredentials)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
			return -1;
		}
		/// <summary>
		/// Returns a handle to the Domain string of a NetworkCredential.
		/// </summary>
		public static unsafe long GetNetworkCredentialDomain(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.NetworkCredential)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Domain);
		}
		/// <summary>
		/// Returns the Password property as a managed string wrapped in a handle.
		/// </summary>
		public static unsafe long GetNetworkCredentialPassword(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.NetworkCredential)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Password);
		}
		/// <summary>
		/// Returns the UserName string through a handle, like the other credential getters.
		/// </summary>
		public static unsafe long GetNetworkCredentialUserName(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.NetworkCredential)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserName);
		}
		/// <summary>
		/// AllKeys is a string array, and the handle refers to that array object.
		/// </summary>
		public static unsafe long GetWebHeaderKeys(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.WebHeaderCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AllKeys);
		}
		/// <summary>
		/// Returns the number of headers in the collection, boxed.
		/// </summary>
		public static unsafe long GetWebHeaderCount(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.WebHeaderCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
		}
		/// <summary>
		/// The first four bytes of slot 0 are taken as an int and converted to HttpRequestHeader
		/// without a range check. For example, 0 selects the enum member with value 0. The indexer
		/// then returns that header's value string.
		/// </summary>
		public static unsafe long GetWebHeaderByRequestHeader(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.WebHeaderCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[(global::System.Net.HttpRequestHeader)(*(int*)args)]);
		}
		/// <summary>
		/// Returns a handle to the text that WebHeaderCollection.ToString produces.
		/// </summary>
		public static unsafe long GetWebHeadersString(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Net.WebHeaderCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
		}
		/// <summary>
		/// Compares the assembly with whatever object the handle in slot 0 resolves to, which may
		/// be of any type, and returns the bool result boxed.
		/// </summary>
		public static unsafe long AssemblyEquals(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe long GetAssemblyCustomAttributes(long instance, long* args) {
			// CustomAttributes is an enumerable of CustomAttributeData, and the handle refers to
			// that sequence.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CustomAttributes);
		}
		public static unsafe long GetAssemblyDefinedTypes(long instance, long* args) {
			// DefinedTypes is returned as a single enumerable object, and the caller walks it
			// through its handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DefinedTypes);
		}
		public static unsafe long GetAssemblyExportedTypes(long instance, long* args) {
			// Returns the ExportedTypes sequence through a handle, the same way as DefinedTypes.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ExportedTypes);
		}
		public static unsafe long GetAssemblyFullName(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullName);
		}
		public static unsafe long IsAssemblyDynamic(long instance, long* args) {
			// IsDynamic is a bool and is boxed before it gets a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDynamic);
		}
		public static unsafe long GetAssemblyManifestModule(long instance, long* args) {
			// Returns a handle to the Module that holds the assembly manifest.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManifestModule);
		}
		public static unsafe long GetAssemblyModules(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Modules);
		}
		public static unsafe long GetAssemblyHashCode(long instance, long* args) {
			// The hash is computed by Assembly.GetHashCode when the call runs and is returned
			// boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
		}
		public static unsafe long GetAssemblyManifestResourceNames(long instance, long* args) {
			// Returns a handle to a string array with one entry for each manifest resource name.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetManifestResourceNames());
		}
		public static unsafe long GetAssemblyName(long instance, long* args) {
			// GetName builds an AssemblyName, which the AssemblyName getters and setters below can
			// then read or change through its handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetName());
		}
		/// <summary>
		/// This is a static call: the instance argument is ignored, and only slot 0, an
		/// AssemblyName handle, is read before Assembly.Load runs.
		/// </summary>
		public static unsafe long LoadAssembly(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)global::System.Reflection.Assembly.Load((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe long GetAssemblyString(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
		}
		public static unsafe long GetAssemblyNameContentType(long instance, long* args) {
			// ContentType is an enum, so the boxed value keeps its AssemblyContentType type and is
			// not boxed as a plain int.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentType);
		}
		public static unsafe long GetAssemblyNameCultureName(long instance, long* args) {
			// Returns a handle to the CultureName string of the assembly name.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CultureName);
		}
		public static unsafe long GetAssemblyNameFlags(long instance, long* args) {
			// Returns the AssemblyNameFlags value boxed as that enum type.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flags);
		}
		public static unsafe long GetAssemblyNameFullName(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullName);
		}
		public static unsafe long GetAssemblyNameName(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
		}
		public static unsafe long GetAssemblyNameVersion(long instance, long* args) {
			// Version is a System.Version reference, and SetAssemblyNameVersion replaces it
			// through a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Version);
		}
		/// <summary>
		/// The raw int from slot 0 is converted to AssemblyContentType as it is, with no check that
		/// it names a defined member.
		/// </summary>
		public static unsafe long SetAssemblyNameContentType(long instance, long* args) {
			((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentType = (global::System.Reflection.AssemblyContentType)(*(int*)args);
			return -1;
		}
		/// <summary>
		/// The int is converted to AssemblyNameFlags unchecked, so a combination of flags arrives
		/// as the bitwise OR of their values, for example two flags with values 1 and 256 arrive as
		/// 257.
		/// </summary>
		public static unsafe long SetAssemblyNameFlags(long instance, long* args) {
			((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flags = (global::System.Reflection.AssemblyNameFlags)(*(int*)args);
			return -1;
		}
		/// <summary>
		/// Slot 0 holds a handle that is resolved and cast to System.Version before it is assigned.
		/// </summary>
		public static unsafe long SetAssemblyNameVersion(long instance, long* args) {
			((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Version = (global::System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
			return -1;
		}
		public static unsafe long GetAssemblyNameString(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
		}
		/// <summary>
		/// AddEventHandler takes the event's target object from slot 0 and the delegate from slot
		/// 1, at args + 8. The delegate handle must resolve to a Delegate, or the cast throws
		/// before the handler is added.
		/// </summary>
		public static unsafe long AddEventInfoHandler(long instance, long* args) {
			((global::System.Reflection.EventInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddEventHandler(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (global::System.Delegate)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((nint)args + 8)));
			return -1;
		}
		public static unsafe long EventInfoEquals(long instance, long* args) {
			// Compares against the object resolved from slot 0 and returns the boxed bool.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.EventInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe long GetEventInfoAttributes(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.EventInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes);
		}
		public static unsafe long GetEventInfoHandlerType(long instance, long* args) {
			// EventHandlerType is the Type of the event's delegate, returned through a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.EventInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EventHandlerType);
		}
		public static unsafe long IsEventInfoSpecialName(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.EventInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSpecialName);
		}
		public static unsafe long GetEventInfoHashCode(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.EventInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
		}
		/// <summary>
		/// Uses the same two-slot layout as AddEventInfoHandler: slot 0 is the target and slot 1 is
		/// the delegate passed to RemoveEventHandler.
		/// </summary>
		public static unsafe long RemoveEventInfoHandler(long instance, long* args) {
			((global::System.Reflection.EventInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveEventHandler(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (global::System.Delegate)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((nint)args + 8)));
			return -1;
		}
		public static unsafe long FieldInfoEquals(long instance, long* args) {
			// Same shape as the other Equals wrappers: the argument is any object resolved from
			// slot 0.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe long GetFieldInfoAttributes(long instance, long* args) {
			// FieldAttributes is returned boxed as that enum type.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes);
		}
		public static unsafe long GetFieldInfoFieldType(long instance, long* args) {
			// Returns a handle to the Type of the field.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FieldType);
		}
		public static unsafe long IsFieldInfoAssembly(long instance, long* args) {
			// The IsAssembly, IsFamily and similar getters that follow each box one bool that
			// describes the field's access level.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAssembly);
		}
		public static unsafe long IsFieldInfoFamily(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFamily);
		}
		public static unsafe long IsFieldInfoFamilyAndAssembly(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFamilyAndAssembly);
		}
		public static unsafe long IsFieldInfoFamilyOrAssembly(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFamilyOrAssembly);
		}
		public static unsafe long IsFieldInfoInitOnly(long instance, long* args) {
			// IsInitOnly is boxed like the other FieldInfo flags.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInitOnly);
		}
		public static unsafe long IsFieldInfoLiteral(long instance, long* args) {
			// IsLiteral is boxed like the other FieldInfo flags.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLiteral);
		}
		public static unsafe long IsFieldInfoPrivate(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPrivate);
		}
		public static unsafe long IsFieldInfoPublic(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPublic);
		}
		public static unsafe long IsFieldInfoSpecialName(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSpecialName);
		}
		public static unsafe long IsFieldInfoStatic(long instance, long* args) {
			// IsStatic is returned boxed, and it matters for GetFieldInfoValue and
			// SetFieldInfoValue, where slot 0 holds the target object.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsStatic);
		}
		/// <summary>
		/// This is a static call, so instance is ignored. Slot 0 holds the address of a
		/// RuntimeFieldHandle, and the struct is copied from that memory before the lookup.
		/// </summary>
		public static unsafe long GetFieldFromRuntimeHandle(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)global::System.Reflection.FieldInfo.GetFieldFromHandle(*(global::System.RuntimeFieldHandle*)(*(nint*)args)));
		}
		/// <summary>
		/// Two addresses are read: slot 0 points to a RuntimeFieldHandle and slot 1, at args + 8,
		/// points to a RuntimeTypeHandle. Both structs are copied from the memory they point to.
		/// </summary>
		public static unsafe long GetFieldFromRuntimeHandleWithType(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)global::System.Reflection.FieldInfo.GetFieldFromHandle(*(global::System.RuntimeFieldHandle*)*(nint*)args, *(global::System.RuntimeTypeHandle*)(*(nint*)((nint)args + 8))));
		}
		public static unsafe long GetFieldInfoHashCode(long instance, long* args) {
			// The hash is computed when the call runs and returned boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
		}
		/// <summary>
		/// GetValue already returns object, so there is no (object) cast. The target object comes
		/// from slot 0, and a value-type field value comes back boxed inside the handle.
		/// </summary>
		public static unsafe long GetFieldInfoValue(long instance, long* args) {
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		/// <summary>
		/// The target object is in slot 0 and the new value is in slot 1. Both are resolved from
		/// handles, so a value-type field receives a value that was sent as a boxed object.
		/// </summary>
		public static unsafe long SetFieldInfoValue(long instance, long* args) {
			((global::System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((nint)args + 8)));
			return -1;
		}
		public static unsafe long GetReflectableTypeInfo(long instance, long* args) {
			// Calls GetTypeInfo on any object that implements IReflectableType and returns a
			// handle to the TypeInfo.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.IReflectableType)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetTypeInfo());
		}
		public static unsafe long GetManifestResourceFileName(long instance, long* args) {
			// Returns a handle to the FileName string of the manifest resource.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ManifestResourceInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FileName);
		}
		public static unsafe long GetManifestResourceReferencedAssembly(long instance, long* args) {
			// Returns a handle to the assembly that the manifest resource refers to.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ManifestResourceInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReferencedAssembly);
		}
		public static unsafe long GetManifestResourceLocation(long instance, long* args) {
			// ResourceLocation is an enum and is boxed as that enum type.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ManifestResourceInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ResourceLocation);
		}
		public static unsafe long ModuleEquals(long instance, long* args) {
			// Compares the module with the object resolved from slot 0 and returns the boxed bool.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Module)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe long GetModuleAssembly(long instance, long* args) {
			// Returns a handle to the Assembly that contains the module.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Module)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Assembly);
		}
		public static unsafe long GetModuleCustomAttributes(long instance, long* args) {
			// Returns a handle to the module's CustomAttributes sequence.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Module)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CustomAttributes);
		}
		public static unsafe long GetModuleFullyQualifiedName(long instance, long* args) {
			// Returns the FullyQualifiedName string through a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Module)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullyQualifiedName);
		}
		public static unsafe long GetModuleName(long instance, long* args) {
			// Returns the module's Name string through a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Module)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
		}
		public static unsafe long GetModuleHashCode(long instance, long* args) {
			// Returns the module's hash code, computed when the call runs, boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Module)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
		}
		public static unsafe long GetModuleString(long instance, long* args) {
			// Returns the module's ToString text through a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.Module)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
		}
		public static unsafe long GetParameterInfoAttributes(long instance, long* args) {
			// ParameterAttributes is returned boxed as that enum type.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes);
		}
		public static unsafe long GetParameterInfoCustomAttributes(long instance, long* args) {
			// Returns a handle to the parameter's CustomAttributes sequence.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CustomAttributes);
		}
		public static unsafe long GetParameterInfoDefaultValue(long instance, long* args) {
			// DefaultValue is already typed as object, so it is wrapped in a handle without a
			// cast. A value-type default comes back boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DefaultValue);
		}
		public static unsafe long HasParameterInfoDefaultValue(long instance, long* args) {
			// HasDefaultValue is a bool and is boxed before it gets a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasDefaultValue);
		}
		public static unsafe long IsParameterInfoIn(long instance, long* args) {
			// IsIn is a bool and is returned boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsIn);
		}
		public static unsafe long IsParameterInfoOptional(long instance, long* args) {
			// IsOptional is a bool and is returned boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOptional);
		}
		public static unsafe long IsParameterInfoOut(long instance, long* args) {
			// IsOut is a bool and is returned boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOut);
		}
		public static unsafe long IsParameterInfoRetval(long instance, long* args) {
			// IsRetval is a bool and is returned boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsRetval);
		}
		public static unsafe long GetParameterInfoName(long instance, long* args) {
			// Returns the parameter's Name string through a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
		}
		public static unsafe long GetParameterInfoType(long instance, long* args) {
			// Returns a handle to the parameter's Type.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ParameterType);
		}
		public static unsafe long GetParameterInfoPosition(long instance, long* args) {
			// Position is an int and is boxed like every other numeric getter.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.ParameterInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Position);
		}
		public static unsafe long PropertyInfoEquals(long instance, long* args) {
			// Compares the property with the object resolved from slot 0 and returns the boxed
			// bool.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe long GetPropertyInfoAttributes(long instance, long* args) {
			// PropertyAttributes is returned boxed as that enum type.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes);
		}
		public static unsafe long CanReadPropertyInfo(long instance, long* args) {
			// CanRead is a bool and is returned boxed.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::System.Reflection.PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanRead);
		}
	}
}
