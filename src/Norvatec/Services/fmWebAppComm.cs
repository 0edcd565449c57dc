namespace Norvatec.Services
{
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Only members marked DataMember are serialized, under their property names, so renaming a
    /// property changes the contract the web service sees. The backing fields themselves are not
    /// written.
    /// </summary>
    [DataContractAttribute()]
    public class ServiceFutureTransfer
    {
        /// <summary>
        /// Each backing field is hidden from the debugger so that watch windows show each value
        /// once, through its property.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private long _Id;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _PlayerId;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _PlayerName;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _FromId;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _From;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _ToId;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _To;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _Value;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Date;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private ServiceFutureTransferContract _Contract;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Currency;

        /// <summary>
        /// None of the members sets Order, so the serializer writes them alphabetically by name.
        /// Reordering the declarations therefore leaves the XML unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [DataMemberAttribute()]
        public int PlayerId
        {
            get
            {
                return this._PlayerId;
            }
            set
            {
                this._PlayerId = value;
            }
        }

        [DataMemberAttribute()]
        public string PlayerName
        {
            get
            {
                return this._PlayerName;
            }
            set
            {
                this._PlayerName = value;
            }
        }

        [DataMemberAttribute()]
        public int FromId
        {
            get
            {
                return this._FromId;
            }
            set
            {
                this._FromId = value;
            }
        }

        [DataMemberAttribute()]
        public string From
        {
            get
            {
                return this._From;
            }
            set
            {
                this._From = value;
            }
        }

        [DataMemberAttribute()]
        public int ToId
        {
            get
            {
                return this._ToId;
            }
            set
            {
                this._ToId = value;
            }
        }

        [DataMemberAttribute()]
        public string To
        {
            get
            {
                return this._To;
            }
            set
            {
                this._To = value;
            }
        }


        /// <summary>
        /// The fee is an int, so any amount above 2,147,483,647 cannot be carried in this field.
        /// </summary>
        [DataMemberAttribute()]
        public int Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }

        /// <summary>
        /// The date is kept as text and never parsed here, so its format is whatever the sender
        /// supplied. Start and Expires on the contract work the same way.
        /// </summary>
        [DataMemberAttribute()]
        public string Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }


        /// <summary>
        /// This is a nested data contract. When it is null it is still written, as a nil element,
        /// because EmitDefaultValue is left at its default of true.
        /// </summary>
        [DataMemberAttribute()]
        public ServiceFutureTransferContract Contract
        {
            get
            {
                return this._Contract;
            }
            set
            {
                this._Contract = value;
            }
        }

        [DataMemberAttribute()]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                this._Currency = value;
            }
        }
    }

    /// <summary>
    /// These are the contract terms carried in ServiceFutureTransfer.Contract. Its members follow
    /// the same rule, with each property name serving as the wire name.
    /// </summary>
    [DataContractAttribute()]
    public class ServiceFutureTransferContract
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _TypeId;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _Wage;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Start;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Expires;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _TeamStatusId;

        [DataMemberAttribute()] 
        public int TypeId
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                this._TypeId = value;
            }
        }

        [DataMemberAttribute()]
        public int Wage
        {
            get
            {
                return this._Wage;
            }
            set
            {
                this._Wage = value;
            }
        }

        [DataMemberAttribute()]
        public string Start
        {
            get
            {
                return this._Start;
            }
            set
            {
                this._Start = value;
            }
        }


        [DataMemberAttribute()]
        public string Expires
        {
            get
            {
                return this._Expires;
            }
            set
            {
                this._Expires = value;
            }
        }

        [DataMemberAttribute()]
        public int TeamStatusId
        {
            get
            {
                return this._TeamStatusId;
            }
            set
            {
                this._TeamStatusId = value;
            }
        }
    }
}
