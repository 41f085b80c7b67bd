#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Holds only static state, so it is never instantiated. DebuggerNonUserCode makes the debugger
/// step over it. EditorBrowsable(Never) hides it from code completion, although it stays public so
/// the message classes can reach Descriptor. Anything that touches Descriptor triggers the static
/// constructor below, so the first such access pays the full cost of decoding and building the
/// descriptor. Every later access only reads the cached field.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public static class BillResponseServiceReflection {

  #region Descriptor
  /// <summary>File descriptor for Protos/BillResponseService.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // The CLR runs the static constructor before the first access to any static member, so this
    // getter never sees the field unset while construction succeeds. If construction throws, every
    // access here raises TypeInitializationException for the rest of the process instead of
    // returning null.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only inside the static constructor, and every caller reads it through Descriptor. It
  /// is not marked readonly, but nothing shown here writes it again after initialization, so all
  /// message types share a single descriptor instance.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, under the CLR's type-initialization lock, so concurrent first accesses from several
  /// threads still build only one descriptor. The order matters: the bytes must be fully decoded
  /// before FromGeneratedCode can parse them, and the dependency descriptors are read inside the
  /// same call.
  /// </summary>
  static BillResponseServiceReflection() {
    // The base64 text is split across many literals and joined with string.Concat at run time
    // before decoding. Convert.FromBase64String throws FormatException on any malformed character,
    // which would surface as a type-initialization failure. The decoded bytes are a serialized
    // descriptor, not readable text, so editing a single literal changes the schema itself. Its
    // message and field order must stay in step with the type table passed below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CiBQcm90b3MvQmlsbFJlc3BvbnNlU2VydmljZS5wcm90bxofZ29vZ2xlL3By",
          "b3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBw",
          "ZXJzLnByb3RvIjEKHEdldEJpbGxCeUJpbGxDb2RlR3JwY1JlcXVlc3QSEQoJ",
          "YmlsbF9jb2RlGAEgASgJIiAKEkdldEJpbGxHcnBjUmVxdWVzdBIKCgJpZBgB",
          "IAEoBSLpBQoQQmlsbEdycGNSZXNwb25zZRIKCgJpZBgBIAEoBRITCgthZHVs",
          "dF9jb3VudBgCIAEoBRITCgtjaGlsZF9jb3VudBgDIAEoBRIUCgxpbmZhbnRf",
          "Y291bnQYBCABKAUSLwoJYmlsbF9jb2RlGAUgASgLMhwuZ29vZ2xlLnByb3Rv",
          "YnVmLlN0cmluZ1ZhbHVlEhIKCmJpbGxfcHJpY2UYBiABKAUSLAoGbW9iaWxl",
          "GAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEikKA2ZheBgI",
          "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIXCg9jcmVhdGlv",
          "bl9zb3VyY2UYCSABKAkSGgoSY3JlYXRpb25fc291cmNlX2lkGAogASgFEg4K",
          "BnN0YXR1cxgLIAEoBRIrCgVwaG9uZRgMIAEoCzIcLmdvb2dsZS5wcm90b2J1",
          "Zi5TdHJpbmdWYWx1ZRIrCgVlbWFpbBgNIAEoCzIcLmdvb2dsZS5wcm90b2J1",
          "Zi5TdHJpbmdWYWx1ZRIrCgdjcmVhdGVkGA4gASgLMhouZ29vZ2xlLnByb3Rv",
          "YnVmLlRpbWVzdGFtcBISCgp1c2VyX2xldmVsGA8gASgFEg8KB3VzZXJfaWQY",
          "ECABKAUSFwoPb3JnYW5pemF0aW9uX2lkGBEgASgFEhQKDG9yZ2FuaXplcl9p",
          "ZBgSIAEoBRIcChRpc191c2VyX29yZ2FuaXphdGlvbhgTIAEoCBIsCgZwZW9w",
          "bGUYFCADKAsyHC5UcmF2ZWxlckhpc3RvcnlHcnBjUmVzcG9uc2USJgoIcGF5",
          "bWVudHMYFSADKAsyFC5QYXltZW50R3JwY1Jlc3BvbnNlEiYKCHJlc2VydmVz",
          "GBYgAygLMhQuUmVzZXJ2ZUdycGNSZXNwb25zZRIvCg1jb3Vwb25fdXNhZ2Vz",
          "GBcgAygLMhguQ291cG9uVXNhZ2VHcnBjUmVzcG9uc2UipwUKG1RyYXZlbGVy",
          "SGlzdG9yeUdycGNSZXNwb25zZRIKCgJpZBgBIAEoBRIqCgR1dWlkGAIgASgL",
          "MhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAKCmZpcnN0X25hbWUY",
          "AyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLwoJbGFzdF9u",
          "YW1lGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKEnBl",
          "cnNpYW5fZmlyc3RfbmFtZRgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
          "bmdWYWx1ZRI3ChFwZXJzaWFuX2xhc3RfbmFtZRgGIAEoCzIcLmdvb2dsZS5w",
          "cm90b2J1Zi5TdHJpbmdWYWx1ZRItCgliaXJ0aF9kYXkYByABKAsyGi5nb29n",
          "bGUucHJvdG9idWYuVGltZXN0YW1wEi4KCHBheF90eXBlGAggASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjMKDW5hdGlvbmFsX2NvZGUYCSAB",
          "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNQoPcGFzc3BvcnRf",
          "bnVtYmVyGAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjcK",
          "E3Bhc3Nwb3J0X2V4cGlyYXRpb24YCyABKAsyGi5nb29nbGUucHJvdG9idWYu",
          "VGltZXN0YW1wEgwKBG1hbGUYDCABKAgSMQoLbmF0aW9uYWxpdHkYDSABKAsy",
          "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNQoPcGFzc3BvcnRfaXNz",
          "dWVyGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlIuICChNQ",
          "YXltZW50R3JwY1Jlc3BvbnNlEg4KBmFtb3VudBgBIAEoBRI1ChFmaW5hbGl6",
          "YXRpb25fdGltZRgCIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAS",
          "MQoNY3JlYXRpb25fdGltZRgDIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1l",
          "c3RhbXASEAoIb3JkZXJfaWQYBCABKAkSLwoJcmVmZXJlbmNlGAUgASgLMhwu",
          "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg8KB2dhdGV3YXkYBiABKAkS",
          "KgoGc3RhdHVzGAcgASgLMhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRIS",
          "CgpnYXRld2F5X2lkGAggASgFEjEKC2NhcmRfbnVtYmVyGAkgASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAogASgFIvEIChNSZXNl",
          "cnZlR3JwY1Jlc3BvbnNlEioKDnJlc2VydmVfc3RhdHVzGAEgASgOMhIuUmVz",
          "ZXJ2ZVN0YXR1c0dycGMSCgoCaWQYAiABKAUSFAoMc3VwZXJfcG5yX2lkGAMg",
          "ASgFEjQKDnJlZmVyZW5jZV9jb2RlGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
          "LlN0cmluZ1ZhbHVlEhAKCGNhbmNlbGVkGAUgASgIEi0KDHRpY2tldF9maWxl",
          "cxgGIAMoCzIXLlRpY2tldEZpbGVHcnBjUmVzcG9uc2USNQoRZmluYWxpemF0",
          "aW9uX3RpbWUYByABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEi8K",
          "C2NhbmNlbF90aW1lGAggASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
          "cBIkCgdyZWZ1bmRzGAkgAygLMhMuUmVmdW5kR3JwY1Jlc3BvbnNlEjUKEHBy",
          "b3ZpZGVyX3JlZnVuZHMYCiADKAsyGy5Qcm92aWRlclJlZnVuZEdycGNSZXNw",
          "b25zZRIkCgd0aWNrZXRzGAsgAygLMhMuVGlja2V0R3JwY1Jlc3BvbnNlEisK",
          "C2l0aW5lcmFyaWVzGAwgAygLMhYuSXRpbmVyYXJ5R3JwY1Jlc3BvbnNlEiYK",
          "DHJlc2VydmVfdHlwZRgNIAEoDjIQLlJlc2VydmVUeXBlR3JwYxITCgt0b3Rh",
          "bF9wcmljZRgPIAEoAxIVCg10b3RhbF9wZW5hbHR5GBAgASgDEjEKC2hvdGVs",
          "X3Bob25lGBEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjsK",
          "FWhvdGVsX2FkZHJlc3Nfc3VtbWFyeRgSIAEoCzIcLmdvb2dsZS5wcm90b2J1",
          "Zi5TdHJpbmdWYWx1ZRIzCg1ob3RlbF9hZGRyZXNzGBMgASgLMhwuZ29vZ2xl",
          "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEkAKGmNhbmNlbGxhdGlvbl9ydWxlc19z",
          "dW1tYXJ5GBQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEhUK",
          "DWludGVybmF0aW9uYWwYFSABKAgSMwoNcmVzZXJ2ZV90aXRsZRgWIAEoCzIc",
          "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXNjcmlwdGlvbhgX",
          "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIQCghsYXRpdHVk",
          "ZRgYIAEoAhIRCglsb25naXR1ZGUYGSABKAISEwoLYWR1bHRfcHJpY2UYGiAB",
          "KAUSEwoLY2hpbGRfcHJpY2UYGyABKAUSFAoMaW5mYW50X3ByaWNlGBwgASgF",
          "EhYKDmFkdWx0X2Rpc2NvdW50GB0gASgFEhcKD2luZmFudF9kaXNjb3VudBge",
          "IAEoBRIWCg5jaGlsZF9kaXNjb3VudBgfIAEoBRIVCg1pc19yb3VuZF90cmlw",
          "GCAgASgIIuoBChpQcm92aWRlclJlZnVuZEdycGNSZXNwb25zZRIKCgJJRBgB",
          "IAEoBRISCgpSZWZ1bmRUeXBlGAIgASgFEigKBFRpbWUYAyABKAsyGi5nb29n",
          "bGUucHJvdG9idWYuVGltZXN0YW1wEhIKClN1cGVyUE5SSUQYBCABKAUSDgoG",
          "QW1vdW50GAUgASgFEi8KCVJlZmVyZW5jZRgGIAEoCzIcLmdvb2dsZS5wcm90",
          "b2J1Zi5TdHJpbmdWYWx1ZRItCgtiYW5rQWNjb3VudBgHIAEoCzIYLkJhbmtB",
          "Y2NvdW50R3JwY1Jlc3BvbnNlIoYBChdCYW5rQWNjb3VudEdycGNSZXNwb25z",
          "ZRIKCgJJZBgBIAEoBRIqCgRCYW5rGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
          "LlN0cmluZ1ZhbHVlEjMKDUFjY291bnROdW1iZXIYAyABKAsyHC5nb29nbGUu",
          "cHJvdG9idWYuU3RyaW5nVmFsdWUi1wEKFlRpY2tldEZpbGVHcnBjUmVzcG9u",
          "c2USLgoIbGFuZ3VhZ2UYASABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
          "VmFsdWUSKQoDdXJsGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
          "bHVlEi0KB3ByZXZpZXcYAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
          "VmFsdWUSMwoNbGFuZ3VhZ2VfY29kZRgEIAEoCzIcLmdvb2dsZS5wcm90b2J1",
          "Zi5TdHJpbmdWYWx1ZSK3BAoSVGlja2V0R3JwY1Jlc3BvbnNlEjgKEnBlcnNp",
          "YW5fZmlyc3RfbmFtZRgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
          "YWx1ZRI3ChFwZXJzaWFuX2xhc3RfbmFtZRgCIAEoCzIcLmdvb2dsZS5wcm90",
          "b2J1Zi5TdHJpbmdWYWx1ZRIwCgpmaXJzdF9uYW1lGAMgASgLMhwuZ29vZ2xl",
          "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8KCWxhc3RfbmFtZRgEIAEoCzIcLmdv",
          "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIqCgRjb2RlGAUgASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEhIKCnRvdGFsX2ZhcmUYBiABKAUS",
          "FgoOZGlzY291bnRfcHJpY2UYByABKAUSLAoHcGVuYWx0eRgIIAEoCzIbLmdv",
          "b2dsZS5wcm90b2J1Zi5JbnQzMlZhbHVlEiYKDHBlbmFsdHlfdW5pdBgJIAEo",
          "DjIQLlBlbmFsdHlUeXBlR3JwYxIyCg1yZWZ1bmRfYW1vdW50GAogASgLMhsu",
          "Z29vZ2xlLnByb3RvYnVmLkludDMyVmFsdWUSEAoIcGF4X3R5cGUYCyABKAkS",
          "CgoCaWQYDCABKAUSDAoEZmFyZRgNIAEoBRIQCghyZWZ1bmRlZBgOIAEoCBIT",
          "CgtuYXRpb25hbGl0eRgPIAEoCRIWCg5wZW5hbHR5X2Ftb3VudBgQIAEoBSKi",
          "BQoVSXRpbmVyYXJ5R3JwY1Jlc3BvbnNlEiwKBm9yaWdpbhgBIAEoCzIcLmdv",
          "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtkZXN0aW5hdGlvbhgCIAEo",
          "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtvcmlnaW5fY29k",
          "ZRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI2ChBkZXN0",
          "aW5hdGlvbl9jb2RlGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
          "bHVlEjIKDmRlcGFydHVyZV90aW1lGAUgASgLMhouZ29vZ2xlLnByb3RvYnVm",
          "LlRpbWVzdGFtcBIwCgxhcnJpdmFsX3RpbWUYBiABKAsyGi5nb29nbGUucHJv",
          "dG9idWYuVGltZXN0YW1wEi0KB2NhcnJpZXIYByABKAsyHC5nb29nbGUucHJv",
          "dG9idWYuU3RyaW5nVmFsdWUSMgoMY2Fycmllcl9jb2RlGAggASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjQKDnNlcnZpY2VfbnVtYmVyGAkg",
          "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEi8KCXJvb21fdHlw",
          "ZRgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIsCghjaGVj",
          "a19pbhgLIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASLQoJY2hl",
          "Y2tfb3V0GAwgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIwCgpo",
          "b3RlbF9uYW1lGA0gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
          "Io8DChJSZWZ1bmRHcnBjUmVzcG9uc2USCgoCaWQYASABKAUSKAoEdGltZRgC",
          "IAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASDgoGYW1vdW50GAMg",
          "ASgFEhIKCmNvbW1pc3Npb24YBCABKAUSMQoLZGVzY3JpcHRpb24YBSABKAsy",
          "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLgoIaWRlbnRpdHkYBiAB",
          "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLwoJcGFyYW1ldGVy",
          "GAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEhoKEmNhbl9i",
          "ZV9hY2NlbGVyYXRlZBgIIAEoCBIYChBjYW5fYmVfY2FuY2VsbGVkGAkgASgI",
          "EhYKDmlzX2F1dG9fcmVmdW5kGAogASgIEgwKBHR5cGUYCyABKAUSLwoJcmVm",
          "ZXJlbmNlGAwgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlIpMB",
          "ChdDb3Vwb25Vc2FnZUdycGNSZXNwb25zZRIKCgJpZBgBIAEoBRIWCg5hcHBs",
          "aWVkX2Ftb3VudBgCIAEoBRIoCgR0aW1lGAMgASgLMhouZ29vZ2xlLnByb3Rv",
          "YnVmLlRpbWVzdGFtcBIqCgRjb2RlGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
          "LlN0cmluZ1ZhbHVlKksKEVJlc2VydmVTdGF0dXNHcnBjEggKBE5PTkUQABIN",
          "CglGSU5BTElaRUQQARIPCgtJTl9QUk9HUkVTUxACEgwKCENBTkNFTEVEEAMq",
          "bQoPUmVzZXJ2ZVR5cGVHcnBjEgoKBkZMSUdIVBAAEgcKA0JVUxABEgkKBVRS",
          "QUlOEAISDgoKQ0FSX1JFTlRBTBADEggKBFNISVAQBBIJCgVIT1RFTBAFEhUK",
          "EVNVR0dFU1RFRF9TRVJWSUNFEAYqKAoPUGVuYWx0eVR5cGVHcnBjEggKBFJJ",
          "QWwQABILCgdQRVJDRU5UEAEylwEKF0JpbGxSZXNwb25zZUdycGNTZXJ2aWNl",
          "EjUKC0dldEJpbGxCeUlkEhMuR2V0QmlsbEdycGNSZXF1ZXN0GhEuQmlsbEdy",
          "cGNSZXNwb25zZRJFChFHZXRCaWxsQnlCaWxsQ29kZRIdLkdldEJpbGxCeUJp",
          "bGxDb2RlR3JwY1JlcXVlc3QaES5CaWxsR3JwY1Jlc3BvbnNlYgZwcm90bzM="));
    // The dependency array supplies the Timestamp and wrappers descriptors, which must already be
    // built because the schema refers to their types. The outer GeneratedClrTypeInfo lists the
    // three enums, passes null for extensions, and gives thirteen message entries that are matched
    // to the descriptor's messages by position, so reordering them binds the wrong types. Each
    // entry's name array is matched to fields in order: for example, BillGrpcResponse lists 23
    // names, and casing such as "ID" and "SuperPNRID" must match the real properties. The four
    // nulls per entry mean no oneofs, nested enums, extensions or nested messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ReserveStatusGrpc), typeof(global::ReserveTypeGrpc), typeof(global::PenaltyTypeGrpc), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GetBillByBillCodeGrpcRequest), global::GetBillByBillCodeGrpcRequest.Parser, new[]{ "BillCode" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GetBillGrpcRequest), global::GetBillGrpcRequest.Parser, new[]{ "Id" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::BillGrpcResponse), global::BillGrpcResponse.Parser, new[]{ "Id", "AdultCount", "ChildCount", "InfantCount", "BillCode", "BillPrice", "Mobile", "Fax", "CreationSource", "CreationSourceId", "Status", "Phone", "Email", "Created", "UserLevel", "UserId", "OrganizationId", "OrganizerId", "IsUserOrganization", "People", "Payments", "Reserves", "CouponUsages" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TravelerHistoryGrpcResponse), global::TravelerHistoryGrpcResponse.Parser, new[]{ "Id", "Uuid", "FirstName", "LastName", "PersianFirstName", "PersianLastName", "BirthDay", "PaxType", "NationalCode", "PassportNumber", "PassportExpiration", "Male", "Nationality", "PassportIssuer" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::PaymentGrpcResponse), global::PaymentGrpcResponse.Parser, new[]{ "Amount", "FinalizationTime", "CreationTime", "OrderId", "Reference", "Gateway", "Status", "GatewayId", "CardNumber", "Id" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ReserveGrpcResponse), global::ReserveGrpcResponse.Parser, new[]{ "ReserveStatus", "Id", "SuperPnrId", "ReferenceCode", "Canceled", "TicketFiles", "FinalizationTime", "CancelTime", "Refunds", "ProviderRefunds", "Tickets", "Itineraries", "ReserveType", "TotalPrice", "TotalPenalty", "HotelPhone", "HotelAddressSummary", "HotelAddress", "CancellationRulesSummary", "International", "ReserveTitle", "Description", "Latitude", "Longitude", "AdultPrice", "ChildPrice", "InfantPrice", "AdultDiscount", "InfantDiscount", "ChildDiscount", "IsRoundTrip" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ProviderRefundGrpcResponse), global::ProviderRefundGrpcResponse.Parser, new[]{ "ID", "RefundType", "Time", "SuperPNRID", "Amount", "Reference", "BankAccount" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::BankAccountGrpcResponse), global::BankAccountGrpcResponse.Parser, new[]{ "Id", "Bank", "AccountNumber" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TicketFileGrpcResponse), global::TicketFileGrpcResponse.Parser, new[]{ "Language", "Url", "Preview", "LanguageCode" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TicketGrpcResponse), global::TicketGrpcResponse.Parser, new[]{ "PersianFirstName", "PersianLastName", "FirstName", "LastName", "Code", "TotalFare", "DiscountPrice", "Penalty", "PenaltyUnit", "RefundAmount", "PaxType", "Id", "Fare", "Refunded", "Nationality", "PenaltyAmount" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ItineraryGrpcResponse), global::ItineraryGrpcResponse.Parser, new[]{ "Origin", "Destination", "OriginCode", "DestinationCode", "DepartureTime", "ArrivalTime", "Carrier", "CarrierCode", "ServiceNumber", "RoomType", "CheckIn", "CheckOut", "HotelName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::RefundGrpcResponse), global::RefundGrpcResponse.Parser, new[]{ "Id", "Time", "Amount", "Commission", "Description", "Identity", "Parameter", "CanBeAccelerated", "CanBeCancelled", "IsAutoRefund", "Type", "Reference" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CouponUsageGrpcResponse), global::CouponUsageGrpcResponse.Parser, new[]{ "Id", "AppliedAmount", "Time", "Code" }, null, null, null, null)
        }));
  }
  #endregion

}

#endregion
