/*
 * Carries transfer records as plain data-contract objects for serialization. ServiceFutureTransfer
 * holds a transfer's ids, names, amounts, flags and date strings, plus up to two
 * ServiceFutureTransferContract objects, one in Contract and one in NewTransferContractToAdd. Each
 * property reads and writes its private backing field with no checks, conversion or side effects.
 * Whatever a caller sets is exactly what DataContractSerializer writes, and exactly what a
 * deserialized instance exposes. No call order is needed: an instance can be used right after
 * construction, with ints at 0, bools false, and strings and contracts null until they are set.
 */
namespace Norvatec.Services
{
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// With DataContract, only members marked DataMember are serialized. No Name or Order is given,
    /// so each property name becomes its element name, and DataContractSerializer writes the
    /// members in alphabetical order, not declaration order. Renaming a property therefore changes
    /// the serialized form, and the other side must match it.
    /// </summary>
    [DataContractAttribute()]
    public class ServiceFutureTransfer
    {
        /// <summary>
        /// The backing fields are hidden from the debugger's variable views so each value shows
        /// once, under its property. The attribute has no effect on what gets serialized.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Id;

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

        /// <summary>
        /// The setter stores a reference, not a copy. If one contract object is assigned to two
        /// transfers, or to both Contract and NewTransferContractToAdd, a change made through one
        /// is seen through the other.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private ServiceFutureTransferContract _Contract;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Currency;

        /// <summary>
        /// Id is a string, unlike the int ids next to it. It stays null until set, and a null value
        /// is serialized as a nil element rather than left out.
        /// </summary>
        [DataMemberAttribute()]
        public string Id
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

        /// <summary>
        /// An unset int reads 0, and so does an int whose element is missing from incoming data. A
        /// value of 0 therefore cannot tell "not sent" apart from a real id of 0. The same holds
        /// for FromId, ToId, ClubId, ToClubId and FromClubId.
        /// </summary>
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

        /// <summary>
        /// From and To are stored independently of FromId and ToId. Nothing here checks that a name
        /// matches its id.
        /// </summary>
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
        /// Value is an Int32, so amounts are whole numbers up to 2,147,483,647. A larger number in
        /// incoming data makes deserialization fail instead of wrapping around.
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
        /// Date is kept as a string and is not parsed or checked here, so any ordering or
        /// comparison falls to the code that reads it. For example, "2-01" sorts after "10-01" as
        /// text, so a plain string compare only follows time order when the format is fixed-width.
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
        /// Contract is null until assigned. Code that reads its members must check for null first,
        /// both on a fresh instance and on one deserialized from data that lacks this element.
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

        /// <summary>
        /// Currency is a free string, separate from ContractCurrency on the nested contract.
        /// Nothing here keeps the two in step.
        /// </summary>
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

        /// <summary>
        /// The fields from here on are declared next to their own properties rather than in the
        /// group above. Where a member is declared does not affect the serialized order, which is
        /// alphabetical.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _Name;

        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _ClubId;

        [DataMemberAttribute()]
        public int ClubId
        {
            get
            {
                return this._ClubId;
            }
            set
            {
                this._ClubId = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ClubName;

        [DataMemberAttribute()]
        public string ClubName
        {
            get
            {
                return this._ClubName;
            }
            set
            {
                this._ClubName = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _ToClubId;

        [DataMemberAttribute()]
        public int ToClubId
        {
            get
            {
                return this._ToClubId;
            }
            set
            {
                this._ToClubId = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ToClubName;

        [DataMemberAttribute()]
        public string ToClubName
        {
            get
            {
                return this._ToClubName;
            }
            set
            {
                this._ToClubName = value;
            }
        }

        /// <summary>
        /// TransferType is a plain int, not an enum. Any int value is stored and round-trips
        /// unchanged, and which values are meaningful is left to the code that sets and reads it.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _TransferType;

        [DataMemberAttribute()]
        public int TransferType
        {
            get
            {
                return this._TransferType;
            }
            set
            {
                this._TransferType = value;
            }
        }

        /// <summary>
        /// TransferWeek is a string, like the other date-like members, and is stored exactly as
        /// given with no format check.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _TransferWeek;

        [DataMemberAttribute()]
        public string TransferWeek
        {
            get
            {
                return this._TransferWeek;
            }
            set
            {
                this._TransferWeek = value;
            }
        }

        /// <summary>
        /// IsApproved defaults to false, so a transfer reads as unapproved unless it is set
        /// explicitly. A deserialized payload that lacks this element also yields false.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _IsApproved;

        [DataMemberAttribute()]
        public bool IsApproved
        {
            get
            {
                return this._IsApproved;
            }
            set
            {
                this._IsApproved = value;
            }
        }

        /// <summary>
        /// PlayerUid is a string kept alongside the int PlayerId. The two are set independently,
        /// and nothing here links or checks them against each other.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _PlayerUid;

        [DataMemberAttribute()]
        public string PlayerUid
        {
            get
            {
                return this._PlayerUid;
            }
            set
            {
                this._PlayerUid = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _FromClubId;

        [DataMemberAttribute()]
        public int FromClubId
        {
            get
            {
                return this._FromClubId;
            }
            set
            {
                this._FromClubId = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _FromClubName;

        [DataMemberAttribute()]
        public string FromClubName
        {
            get
            {
                return this._FromClubName;
            }
            set
            {
                this._FromClubName = value;
            }
        }

        /// <summary>
        /// TransferFee is another Int32 amount, with the same limits as Value. Setting one does not
        /// change the other.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _TransferFee;

        [DataMemberAttribute()]
        public int TransferFee
        {
            get
            {
                return this._TransferFee;
            }
            set
            {
                this._TransferFee = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _TransferDate;

        [DataMemberAttribute()]
        public string TransferDate
        {
            get
            {
                return this._TransferDate;
            }
            set
            {
                this._TransferDate = value;
            }
        }

        /// <summary>
        /// IsExpiring defaults to false in the same way as IsApproved, whether it is left unset or
        /// missing from incoming data.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _IsExpiring;

        [DataMemberAttribute()]
        public bool IsExpiring
        {
            get
            {
                return this._IsExpiring;
            }
            set
            {
                this._IsExpiring = value;
            }
        }

        /// <summary>
        /// NewTransferContractToAdd is a separate slot from Contract, and setting one leaves the
        /// other untouched. It is null unless assigned, so readers must check it before use.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private ServiceFutureTransferContract _NewTransferContractToAdd;

        [DataMemberAttribute()]
        public ServiceFutureTransferContract NewTransferContractToAdd
        {
            get
            {
                return this._NewTransferContractToAdd;
            }
            set
            {
                this._NewTransferContractToAdd = value;
            }
        }
    }

    /// <summary>
    /// A plain value holder with no methods, serialized under the same DataContract rules as the
    /// transfer that holds it. Its serialized element names are its property names, written in
    /// alphabetical order.
    /// </summary>
    [DataContractAttribute()]
    public class ServiceFutureTransferContract
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _TypeId;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _Wage;

        /// <summary>
        /// Start and Expires are strings stored as given. Nothing here parses them or checks that
        /// Expires comes after Start.
        /// </summary>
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

        /// <summary>
        /// Wage, NewWage and ContractWage are three independent ints. Setting one never updates the
        /// others, so callers must set whichever one the reader expects.
        /// </summary>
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

        /// <summary>
        /// TeamStatusId is a plain int with no enum behind it. It reads 0 when unset, just like a
        /// real 0 would.
        /// </summary>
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

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _NewWage;

        [DataMemberAttribute()]
        public int NewWage
        {
            get
            {
                return this._NewWage;
            }
            set
            {
                this._NewWage = value;
            }
        }

        /// <summary>
        /// ClauseAmount is an Int32 whole number. It is 0 until set, and 0 when absent from
        /// deserialized data.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _ClauseAmount;

        [DataMemberAttribute()]
        public int ClauseAmount
        {
            get
            {
                return this._ClauseAmount;
            }
            set
            {
                this._ClauseAmount = value;
            }
        }

        /// <summary>
        /// StartDate and EndDate sit beside Start, Expires, ContractStartDate and ContractEndDate
        /// as separate strings. No member is derived from another, and none is checked for format
        /// or order.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _StartDate;

        [DataMemberAttribute()]
        public string StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _EndDate;

        [DataMemberAttribute()]
        public string EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this._EndDate = value;
            }
        }

        /// <summary>
        /// Period is stored as a bare int with no unit or range check in this code. It reads 0 when
        /// unset.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _Period;

        [DataMemberAttribute()]
        public int Period
        {
            get
            {
                return this._Period;
            }
            set
            {
                this._Period = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _ContractWage;

        [DataMemberAttribute()]
        public int ContractWage
        {
            get
            {
                return this._ContractWage;
            }
            set
            {
                this._ContractWage = value;
            }
        }

        /// <summary>
        /// ContractCurrency, like every string member, is null until assigned and is serialized as
        /// a nil element in that case.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ContractCurrency;

        [DataMemberAttribute()]
        public string ContractCurrency
        {
            get
            {
                return this._ContractCurrency;
            }
            set
            {
                this._ContractCurrency = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ContractStartDate;

        [DataMemberAttribute()]
        public string ContractStartDate
        {
            get
            {
                return this._ContractStartDate;
            }
            set
            {
                this._ContractStartDate = value;
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _ContractEndDate;

        [DataMemberAttribute()]
        public string ContractEndDate
        {
            get
            {
                return this._ContractEndDate;
            }
            set
            {
                this._ContractEndDate = value;
            }
        }

        /// <summary>
        /// ContractClubTeamId is serialized under its property name, like every other member.
        /// Renaming it changes the element name that incoming data must use.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _ContractClubTeamId;

        [DataMemberAttribute()]
        public int ContractClubTeamId
        {
            get
            {
                return this._ContractClubTeamId;
            }
            set
            {
                this._ContractClubTeamId = value;
            }
        }
    }
}
