/*
 * Holds one traveler record as a protobuf message: an int32 Id, ten strings, two Timestamp dates
 * and a Male flag. Bytes come in through Parser or MergeFrom(CodedInputStream), and both reach the
 * tag loop in InternalMergeFrom. Output goes through WriteTo to InternalWriteTo, and CalculateSize
 * must use the same rules for what gets written. Each string field is carried as a nullable
 * wrapper value, so null means absent and an empty string is a real value; every method below
 * keeps that difference. Tags the message does not know are kept in _unknownFields, so they
 * survive a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  #region Messages
  /// <summary>
  /// Setters do no checking, so any value, including null, can be stored. The serialization methods
  /// decide what reaches the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class TravelerHistoryGrpcResponse : pb::IMessage<TravelerHistoryGrpcResponse>
    , pb::IBufferMessage
  {
    /// <summary>
    /// The factory makes a blank instance for each parse, and InternalMergeFrom then fills it from
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<TravelerHistoryGrpcResponse> _parser = new pb::MessageParser<TravelerHistoryGrpcResponse>(() => new TravelerHistoryGrpcResponse());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in. Equals, GetHashCode, CalculateSize and
    /// InternalWriteTo all take it into account.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public static pb::MessageParser<TravelerHistoryGrpcResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 picks the fourth message type declared in BillResponseServiceReflection, so it
      // depends on the declaration order there.
      get { return global::BillResponseServiceReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public TravelerHistoryGrpcResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public TravelerHistoryGrpcResponse(TravelerHistoryGrpcResponse other) : this() {
      // Strings are immutable, so sharing their references is enough. Only the Timestamp fields
      // need their own copies.
      id_ = other.id_;
      uuid_ = other.uuid_;
      firstName_ = other.firstName_;
      lastName_ = other.lastName_;
      persianFirstName_ = other.persianFirstName_;
      persianLastName_ = other.persianLastName_;
      // A Timestamp is cloned so that editing the copy's date cannot change the source. A null
      // date stays null, which keeps "absent" absent in the copy.
      birthDay_ = other.birthDay_ != null ? other.birthDay_.Clone() : null;
      paxType_ = other.paxType_;
      nationalCode_ = other.nationalCode_;
      passportNumber_ = other.passportNumber_;
      passportExpiration_ = other.passportExpiration_ != null ? other.passportExpiration_.Clone() : null;
      male_ = other.male_;
      nationality_ = other.nationality_;
      passportIssuer_ = other.passportIssuer_;
      // Unknown fields are cloned as well, so the copy writes out the same extra bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public TravelerHistoryGrpcResponse Clone() {
      // Deep only where needed: Timestamps and unknown fields are copied, and strings are shared.
      return new TravelerHistoryGrpcResponse(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Plain int32, so 0 is both the default and "not sent". A reader cannot tell the two apart,
    /// unlike the wrapper strings.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by 3, OR wire type 2 (length-delimited). Each string codec
    /// follows the same rule, n*8+2: 26 for field 3, 114 for field 14. The wrapper codec keeps null
    /// apart from "".
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_uuid_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private string uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "first_name" field.</summary>
    public const int FirstNameFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _single_firstName_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string firstName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string FirstName {
      get { return firstName_; }
      set {
        firstName_ = value;
      }
    }

    /// <summary>Field number for the "last_name" field.</summary>
    public const int LastNameFieldNumber = 4;
    private static readonly pb::FieldCodec<string> _single_lastName_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string lastName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string LastName {
      get { return lastName_; }
      set {
        lastName_ = value;
      }
    }

    /// <summary>Field number for the "persian_first_name" field.</summary>
    public const int PersianFirstNameFieldNumber = 5;
    private static readonly pb::FieldCodec<string> _single_persianFirstName_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string persianFirstName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string PersianFirstName {
      get { return persianFirstName_; }
      set {
        persianFirstName_ = value;
      }
    }

    /// <summary>Field number for the "persian_last_name" field.</summary>
    public const int PersianLastNameFieldNumber = 6;
    private static readonly pb::FieldCodec<string> _single_persianLastName_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private string persianLastName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string PersianLastName {
      get { return persianLastName_; }
      set {
        persianLastName_ = value;
      }
    }

    /// <summary>Field number for the "birth_day" field.</summary>
    public const int BirthDayFieldNumber = 7;
    /// <summary>
    /// A message-typed field, where null means no date was sent. Its tag 58 (7*8+2) is written by
    /// hand in InternalWriteTo.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp birthDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public global::Google.Protobuf.WellKnownTypes.Timestamp BirthDay {
      get { return birthDay_; }
      set {
        birthDay_ = value;
      }
    }

    /// <summary>Field number for the "pax_type" field.</summary>
    public const int PaxTypeFieldNumber = 8;
    private static readonly pb::FieldCodec<string> _single_paxType_codec = pb::FieldCodec.ForClassWrapper<string>(66);
    private string paxType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string PaxType {
      get { return paxType_; }
      set {
        paxType_ = value;
      }
    }

    /// <summary>Field number for the "national_code" field.</summary>
    public const int NationalCodeFieldNumber = 9;
    private static readonly pb::FieldCodec<string> _single_nationalCode_codec = pb::FieldCodec.ForClassWrapper<string>(74);
    private string nationalCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string NationalCode {
      get { return nationalCode_; }
      set {
        nationalCode_ = value;
      }
    }

    /// <summary>Field number for the "passport_number" field.</summary>
    public const int PassportNumberFieldNumber = 10;
    private static readonly pb::FieldCodec<string> _single_passportNumber_codec = pb::FieldCodec.ForClassWrapper<string>(82);
    private string passportNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string PassportNumber {
      get { return passportNumber_; }
      set {
        passportNumber_ = value;
      }
    }

    /// <summary>Field number for the "passport_expiration" field.</summary>
    public const int PassportExpirationFieldNumber = 11;
    private global::Google.Protobuf.WellKnownTypes.Timestamp passportExpiration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public global::Google.Protobuf.WellKnownTypes.Timestamp PassportExpiration {
      get { return passportExpiration_; }
      set {
        passportExpiration_ = value;
      }
    }

    /// <summary>Field number for the "male" field.</summary>
    public const int MaleFieldNumber = 12;
    /// <summary>
    /// False is the default and is never written, so a parsed message without field 12 reads as
    /// false.
    /// </summary>
    private bool male_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public bool Male {
      get { return male_; }
      set {
        male_ = value;
      }
    }

    /// <summary>Field number for the "nationality" field.</summary>
    public const int NationalityFieldNumber = 13;
    private static readonly pb::FieldCodec<string> _single_nationality_codec = pb::FieldCodec.ForClassWrapper<string>(106);
    private string nationality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string Nationality {
      get { return nationality_; }
      set {
        nationality_ = value;
      }
    }

    /// <summary>Field number for the "passport_issuer" field.</summary>
    public const int PassportIssuerFieldNumber = 14;
    private static readonly pb::FieldCodec<string> _single_passportIssuer_codec = pb::FieldCodec.ForClassWrapper<string>(114);
    private string passportIssuer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public string PassportIssuer {
      get { return passportIssuer_; }
      set {
        passportIssuer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public override bool Equals(object other) {
      // The 'as' cast turns a non-matching type into null, and the typed overload returns false
      // for null.
      return Equals(other as TravelerHistoryGrpcResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public bool Equals(TravelerHistoryGrpcResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-circuits to true before any field is compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string checks below compare by value. null and "" are unequal, so an absent name and
      // an empty name count as different.
      if (Id != other.Id) return false;
      if (Uuid != other.Uuid) return false;
      if (FirstName != other.FirstName) return false;
      if (LastName != other.LastName) return false;
      if (PersianFirstName != other.PersianFirstName) return false;
      if (PersianLastName != other.PersianLastName) return false;
      // object.Equals covers one or both dates being null before it calls Timestamp's own value
      // equality.
      if (!object.Equals(BirthDay, other.BirthDay)) return false;
      if (PaxType != other.PaxType) return false;
      if (NationalCode != other.NationalCode) return false;
      if (PassportNumber != other.PassportNumber) return false;
      if (!object.Equals(PassportExpiration, other.PassportExpiration)) return false;
      if (Male != other.Male) return false;
      if (Nationality != other.Nationality) return false;
      if (PassportIssuer != other.PassportIssuer) return false;
      // Unknown fields must match too. Two messages with identical known fields differ if only one
      // carried extra unrecognised data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not default or absent. Equal
      // messages then always hash the same, which Equals requires.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (uuid_ != null) hash ^= Uuid.GetHashCode();
      if (firstName_ != null) hash ^= FirstName.GetHashCode();
      if (lastName_ != null) hash ^= LastName.GetHashCode();
      if (persianFirstName_ != null) hash ^= PersianFirstName.GetHashCode();
      if (persianLastName_ != null) hash ^= PersianLastName.GetHashCode();
      if (birthDay_ != null) hash ^= BirthDay.GetHashCode();
      if (paxType_ != null) hash ^= PaxType.GetHashCode();
      if (nationalCode_ != null) hash ^= NationalCode.GetHashCode();
      if (passportNumber_ != null) hash ^= PassportNumber.GetHashCode();
      if (passportExpiration_ != null) hash ^= PassportExpiration.GetHashCode();
      if (Male != false) hash ^= Male.GetHashCode();
      if (nationality_ != null) hash ^= Nationality.GetHashCode();
      if (passportIssuer_ != null) hash ^= PassportIssuer.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics, such as logs or the debugger, rather
      // than for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back to InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in increasing field-number order. Tag 8 is field 1 with wire type 0
      // (varint), and Id 0 is left out entirely.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // A wrapper string is written whenever it is non-null, even when it is "". That lets the
      // receiver see that the field was set.
      if (uuid_ != null) {
        _single_uuid_codec.WriteTagAndValue(ref output, Uuid);
      }
      if (firstName_ != null) {
        _single_firstName_codec.WriteTagAndValue(ref output, FirstName);
      }
      if (lastName_ != null) {
        _single_lastName_codec.WriteTagAndValue(ref output, LastName);
      }
      if (persianFirstName_ != null) {
        _single_persianFirstName_codec.WriteTagAndValue(ref output, PersianFirstName);
      }
      if (persianLastName_ != null) {
        _single_persianLastName_codec.WriteTagAndValue(ref output, PersianLastName);
      }
      if (birthDay_ != null) {
        // Tag 58 is field 7 as length-delimited. WriteMessage writes the Timestamp's length prefix
        // and then its body.
        output.WriteRawTag(58);
        output.WriteMessage(BirthDay);
      }
      if (paxType_ != null) {
        _single_paxType_codec.WriteTagAndValue(ref output, PaxType);
      }
      if (nationalCode_ != null) {
        _single_nationalCode_codec.WriteTagAndValue(ref output, NationalCode);
      }
      if (passportNumber_ != null) {
        _single_passportNumber_codec.WriteTagAndValue(ref output, PassportNumber);
      }
      if (passportExpiration_ != null) {
        // Tag 90 is field 11, length-delimited, written the same way as BirthDay.
        output.WriteRawTag(90);
        output.WriteMessage(PassportExpiration);
      }
      if (Male != false) {
        // Tag 96 is field 12 with wire type 0, and the bool takes a single varint byte.
        output.WriteRawTag(96);
        output.WriteBool(Male);
      }
      if (nationality_ != null) {
        _single_nationality_codec.WriteTagAndValue(ref output, Nationality);
      }
      if (passportIssuer_ != null) {
        _single_passportIssuer_codec.WriteTagAndValue(ref output, PassportIssuer);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, as raw tag/value pairs, exactly as they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public int CalculateSize() {
      // Every condition here mirrors InternalWriteTo. A field written there but not counted here,
      // or the reverse, would make the reported size disagree with the bytes actually produced.
      int size = 0;
      if (Id != 0) {
        // One byte for tag 8, since every tag in this message is below 128 and fits in one varint
        // byte. Example: Id = 300 takes a 2-byte varint, so 3 bytes in total; a negative Id takes
        // 10 varint bytes, so 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (uuid_ != null) {
        // The codec counts the tag, the length prefix and the wrapped string, so even ""
        // contributes a few bytes.
        size += _single_uuid_codec.CalculateSizeWithTag(Uuid);
      }
      if (firstName_ != null) {
        size += _single_firstName_codec.CalculateSizeWithTag(FirstName);
      }
      if (lastName_ != null) {
        size += _single_lastName_codec.CalculateSizeWithTag(LastName);
      }
      if (persianFirstName_ != null) {
        size += _single_persianFirstName_codec.CalculateSizeWithTag(PersianFirstName);
      }
      if (persianLastName_ != null) {
        size += _single_persianLastName_codec.CalculateSizeWithTag(PersianLastName);
      }
      if (birthDay_ != null) {
        // One tag byte plus ComputeMessageSize, which covers the Timestamp's length prefix and its
        // body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BirthDay);
      }
      if (paxType_ != null) {
        size += _single_paxType_codec.CalculateSizeWithTag(PaxType);
      }
      if (nationalCode_ != null) {
        size += _single_nationalCode_codec.CalculateSizeWithTag(NationalCode);
      }
      if (passportNumber_ != null) {
        size += _single_passportNumber_codec.CalculateSizeWithTag(PassportNumber);
      }
      if (passportExpiration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PassportExpiration);
      }
      if (Male != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (nationality_ != null) {
        size += _single_nationality_codec.CalculateSizeWithTag(Nationality);
      }
      if (passportIssuer_ != null) {
        size += _single_passportIssuer_codec.CalculateSizeWithTag(PassportIssuer);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public void MergeFrom(TravelerHistoryGrpcResponse other) {
      // Merging null does nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A scalar is copied only when other holds a non-default value. A merge can therefore never
      // reset Id to 0 or Male to false.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.uuid_ != null) {
        // A set string in other replaces this one, unless it is "" and this one is already set.
        // Example: "abc" merged with "" stays "abc", while null merged with "" becomes "". The
        // same rule holds for every string field below.
        if (uuid_ == null || other.Uuid != "") {
          Uuid = other.Uuid;
        }
      }
      if (other.firstName_ != null) {
        if (firstName_ == null || other.FirstName != "") {
          FirstName = other.FirstName;
        }
      }
      if (other.lastName_ != null) {
        if (lastName_ == null || other.LastName != "") {
          LastName = other.LastName;
        }
      }
      if (other.persianFirstName_ != null) {
        if (persianFirstName_ == null || other.PersianFirstName != "") {
          PersianFirstName = other.PersianFirstName;
        }
      }
      if (other.persianLastName_ != null) {
        if (persianLastName_ == null || other.PersianLastName != "") {
          PersianLastName = other.PersianLastName;
        }
      }
      // The dates are merged field by field rather than replaced. Example: this is {Seconds 100,
      // Nanos 5} and other is {Seconds 200, Nanos 0}; the result is {Seconds 200, Nanos 5}.
      if (other.birthDay_ != null) {
        if (birthDay_ == null) {
          // An empty Timestamp is created first so that MergeFrom has a target when this date was
          // absent.
          BirthDay = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        BirthDay.MergeFrom(other.BirthDay);
      }
      if (other.paxType_ != null) {
        if (paxType_ == null || other.PaxType != "") {
          PaxType = other.PaxType;
        }
      }
      if (other.nationalCode_ != null) {
        if (nationalCode_ == null || other.NationalCode != "") {
          NationalCode = other.NationalCode;
        }
      }
      if (other.passportNumber_ != null) {
        if (passportNumber_ == null || other.PassportNumber != "") {
          PassportNumber = other.PassportNumber;
        }
      }
      if (other.passportExpiration_ != null) {
        if (passportExpiration_ == null) {
          PassportExpiration = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        PassportExpiration.MergeFrom(other.PassportExpiration);
      }
      if (other.Male != false) {
        Male = other.Male;
      }
      if (other.nationality_ != null) {
        if (nationality_ == null || other.Nationality != "") {
          Nationality = other.Nationality;
        }
      }
      if (other.passportIssuer_ != null) {
        if (passportIssuer_ == null || other.PassportIssuer != "") {
          PassportIssuer = other.PassportIssuer;
        }
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage hands the stream to InternalMergeFrom, so reading into an instance that
      // already has values merges rather than resets.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed here is stored in _unknownFields, including a known field number
            // that arrives with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Unlike MergeFrom, a 0 read here is still assigned. When a field appears twice, the
            // last value wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            string value = _single_uuid_codec.Read(ref input);
            // Same empty-string rule as MergeFrom: a wire "" only fills a field that is still
            // absent.
            if (uuid_ == null || value != "") {
              Uuid = value;
            }
            break;
          }
          case 26: {
            string value = _single_firstName_codec.Read(ref input);
            if (firstName_ == null || value != "") {
              FirstName = value;
            }
            break;
          }
          case 34: {
            string value = _single_lastName_codec.Read(ref input);
            if (lastName_ == null || value != "") {
              LastName = value;
            }
            break;
          }
          case 42: {
            string value = _single_persianFirstName_codec.Read(ref input);
            if (persianFirstName_ == null || value != "") {
              PersianFirstName = value;
            }
            break;
          }
          case 50: {
            string value = _single_persianLastName_codec.Read(ref input);
            if (persianLastName_ == null || value != "") {
              PersianLastName = value;
            }
            break;
          }
          case 58: {
            // If field 7 appears more than once, each occurrence merges into the same Timestamp
            // instead of replacing it.
            if (birthDay_ == null) {
              BirthDay = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(BirthDay);
            break;
          }
          case 66: {
            string value = _single_paxType_codec.Read(ref input);
            if (paxType_ == null || value != "") {
              PaxType = value;
            }
            break;
          }
          case 74: {
            string value = _single_nationalCode_codec.Read(ref input);
            if (nationalCode_ == null || value != "") {
              NationalCode = value;
            }
            break;
          }
          case 82: {
            string value = _single_passportNumber_codec.Read(ref input);
            if (passportNumber_ == null || value != "") {
              PassportNumber = value;
            }
            break;
          }
          case 90: {
            // The date is created before reading so that ReadMessage has an instance to fill, the
            // same as for BirthDay.
            if (passportExpiration_ == null) {
              PassportExpiration = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(PassportExpiration);
            break;
          }
          case 96: {
            // The value read here is stored even if it is false, so a later occurrence of the tag
            // can clear an earlier true.
            Male = input.ReadBool();
            break;
          }
          case 106: {
            string value = _single_nationality_codec.Read(ref input);
            if (nationality_ == null || value != "") {
              Nationality = value;
            }
            break;
          }
          case 114: {
            string value = _single_passportIssuer_codec.Read(ref input);
            if (passportIssuer_ == null || value != "") {
              PassportIssuer = value;
            }
            break;
          }
        }
      }
    }

  }

  #endregion


#endregion Designer generated code
