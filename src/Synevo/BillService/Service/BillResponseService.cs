    using Google.Protobuf;
    using Google.Protobuf.Reflection;
    using Google.Protobuf.WellKnownTypes;
    using System;

    public sealed class ProviderRefundGrpcResponse : IMessage<ProviderRefundGrpcResponse>, IEquatable<ProviderRefundGrpcResponse>, IDeepCloneable<ProviderRefundGrpcResponse>, IBufferMessage
    {
        private static readonly MessageParser<ProviderRefundGrpcResponse> _parser = new MessageParser<ProviderRefundGrpcResponse>(() => new ProviderRefundGrpcResponse());
        private UnknownFieldSet _unknownFields;

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<ProviderRefundGrpcResponse> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return BillResponseServiceReflection.Descriptor.MessageTypes[6]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ProviderRefundGrpcResponse()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ProviderRefundGrpcResponse(ProviderRefundGrpcResponse other) : this()
        {
            iD_ = other.iD_;
            refundType_ = other.refundType_;
            time_ = other.time_ != null ? other.time_.Clone() : null;
            superPNRID_ = other.superPNRID_;
            amount_ = other.amount_;
            Reference = other.Reference;
            bankAccount_ = other.bankAccount_ != null ? other.bankAccount_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ProviderRefundGrpcResponse Clone()
        {
            return new ProviderRefundGrpcResponse(this);
        }

        public const int IDFieldNumber = 1;
        private int iD_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int ID
        {
            get { return iD_; }
            set { iD_ = value; }
        }

        public const int RefundTypeFieldNumber = 2;
        private int refundType_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int RefundType
        {
            get { return refundType_; }
            set { refundType_ = value; }
        }

        public const int TimeFieldNumber = 3;
        private Timestamp time_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Timestamp Time
        {
            get { return time_; }
            set { time_ = value; }
        }

        public const int SuperPNRIDFieldNumber = 4;
        private int superPNRID_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int SuperPNRID
        {
            get { return superPNRID_; }
            set { superPNRID_ = value; }
        }

        public const int AmountFieldNumber = 5;
        private int amount_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Amount
        {
            get { return amount_; }
            set { amount_ = value; }
        }

        public const int ReferenceFieldNumber = 6;
        private static readonly FieldCodec<string> _single_reference_codec = FieldCodec.ForClassWrapper<string>(50);
        private string reference_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Reference
        {
            get { return reference_; }
            set { reference_ = value; }
        }

        public const int BankAccountFieldNumber = 7;
        private BankAccountGrpcResponse bankAccount_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public BankAccountGrpcResponse BankAccount
        {
            get { return bankAccount_; }
            set { bankAccount_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as ProviderRefundGrpcResponse);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(ProviderRefundGrpcResponse other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ID != other.ID) return false;
            if (RefundType != other.RefundType) return false;
            if (!object.Equals(Time, other.Time)) return false;
            if (SuperPNRID != other.SuperPNRID) return false;
            if (Amount != other.Amount) return false;
            if (Reference != other.Reference) return false;
            if (!object.Equals(BankAccount, other.BankAccount)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (ID != 0) hash ^= ID.GetHashCode();
            if (RefundType != 0) hash ^= RefundType.GetHashCode();
            if (time_ != null) hash ^= Time.GetHashCode();
            if (SuperPNRID != 0) hash ^= SuperPNRID.GetHashCode();
            if (Amount != 0) hash ^= Amount.GetHashCode();
            if (reference_ != null) hash ^= Reference.GetHashCode();
            if (bankAccount_ != null) hash ^= BankAccount.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (ID != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(ID);
            }
            if (RefundType != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(RefundType);
            }
            if (time_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(Time);
            }
            if (SuperPNRID != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(SuperPNRID);
            }
            if (Amount != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(Amount);
            }
            if (reference_ != null)
            {
                _single_reference_codec.WriteTagAndValue(ref output, Reference);
            }
            if (bankAccount_ != null)
            {
                output.WriteRawTag(58);
                output.WriteMessage(BankAccount);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (ID != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(ID);
            }
            if (RefundType != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(RefundType);
            }
            if (time_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Time);
            }
            if (SuperPNRID != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(SuperPNRID);
            }
            if (Amount != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(Amount);
            }
            if (reference_ != null)
            {
                size += _single_reference_codec.CalculateSizeWithTag(Reference);
            }
            if (bankAccount_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(BankAccount);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(ProviderRefundGrpcResponse other)
        {
            if (other == null)
            {
                return;
            }
            if (other.ID != 0)
            {
                ID = other.ID;
            }
            if (other.RefundType != 0)
            {
                RefundType = other.RefundType;
            }
            if (other.time_ != null)
            {
                if (time_ == null)
                {
                    Time = new Timestamp();
                }
                Time.MergeFrom(other.Time);
            }
            if (other.SuperPNRID != 0)
            {
                SuperPNRID = other.SuperPNRID;
            }
            if (other.Amount != 0)
            {
                Amount = other.Amount;
            }
            if (other.reference_ != null)
            {
                if (reference_ == null || other.Reference != "")
                {
                    Reference = other.Reference;
                }
            }
            if (other.bankAccount_ != null)
            {
                if (bankAccount_ == null)
                {
                    BankAccount = new BankAccountGrpcResponse();
                }
                BankAccount.MergeFrom(other.BankAccount);
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        ID = input.ReadInt32();
                        break;
                    case 16:
                        RefundType = input.ReadInt32();
                        break;
                    case 26:
                        if (time_ == null)
                        {
                            Time = new Timestamp();
                        }
                        input.ReadMessage(Time);
                        break;
                    case 32:
                        SuperPNRID = input.ReadInt32();
                        break;
                    case 40:
                        Amount = input.ReadInt32();
                        break;
                    case 50:
                        {
                            string value = _single_reference_codec.Read(ref input);
                            if (reference_ == null || value != "")
                            {
                                Reference = value;
                            }
                            break;
                        }
                    case 58:
                        if (bankAccount_ == null)
                        {
                            BankAccount = new BankAccountGrpcResponse();
                        }
                        input.ReadMessage(BankAccount);
                        break;
                }
            }
        }
    }

    public sealed class BankAccountGrpcResponse : IMessage<BankAccountGrpcResponse>, IEquatable<BankAccountGrpcResponse>, IDeepCloneable<BankAccountGrpcResponse>, IBufferMessage
    {
        private static readonly MessageParser<BankAccountGrpcResponse> _parser = new MessageParser<BankAccountGrpcResponse>(() => new BankAccountGrpcResponse());
        private UnknownFieldSet _unknownFields;

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<BankAccountGrpcResponse> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return BillResponseServiceReflection.Descriptor.MessageTypes[7]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public BankAccountGrpcResponse()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public BankAccountGrpcResponse(BankAccountGrpcResponse other) : this()
        {
            id_ = other.id_;
            Bank = other.Bank;
            AccountNumber = other.AccountNumber;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public BankAccountGrpcResponse Clone()
        {
            return new BankAccountGrpcResponse(this);
        }

        public const int IdFieldNumber = 1;
        private int id_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Id
        {
            get { return id_; }
            set { id_ = value; }
        }

        public const int BankFieldNumber = 2;
        private static readonly FieldCodec<string> _single_bank_codec = FieldCodec.ForClassWrapper<string>(18);
        private string bank_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Bank
        {
            get { return bank_; }
            set { bank_ = value; }
        }

        public const int AccountNumberFieldNumber = 3;
        private static readonly FieldCodec<string> _single_accountNumber_codec = FieldCodec.ForClassWrapper<string>(26);
        private string accountNumber_;
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string AccountNumber
        {
            get { return accountNumber_; }
            set { accountNumber_ = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as BankAccountGrpcResponse);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(BankAccountGrpcResponse other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Id != other.Id) return false;
            if (Bank != other.Bank) return false;
            if (AccountNumber != other.AccountNumber) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Id != 0) hash ^= Id.GetHashCode();
            if (bank_ != null) hash ^= Bank.GetHashCode();
            if (accountNumber_ != null) hash ^= AccountNumber.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (Id != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (bank_ != null)
            {
                _single_bank_codec.WriteTagAndValue(ref output, Bank);
            }
            if (accountNumber_ != null)
            {
                _single_accountNumber_codec.WriteTagAndValue(ref output, AccountNumber);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Id != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(Id);
            }
            if (bank_ != null)
            {
                size += _single_bank_codec.CalculateSizeWithTag(Bank);
            }
            if (accountNumber_ != null)
            {
                size += _single_accountNumber_codec.CalculateSizeWithTag(AccountNumber);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(BankAccountGrpcResponse other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Id != 0)
            {
                Id = other.Id;
            }
            if (other.bank_ != null)
            {
                if (bank_ == null || other.Bank != "")
                {
                    Bank = other.Bank;
                }
            }
            if (other.accountNumber_ != null)
            {
                if (accountNumber_ == null || other.AccountNumber != "")
                {
                    AccountNumber = other.AccountNumber;
                }
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        Id = input.ReadInt32();
                        break;
                    case 18:
                        {
                            string value = _single_bank_codec.Read(ref input);
                            if (bank_ == null || value != "")
                            {
                                Bank = value;
                            }
                            break;
                        }
                    case 26:
                        {
                            string value = _single_accountNumber_codec.Read(ref input);
                            if (accountNumber_ == null || value != "")
                            {
                                AccountNumber = value;
                            }
                            break;
                        }
                }
            }
        }
    }
