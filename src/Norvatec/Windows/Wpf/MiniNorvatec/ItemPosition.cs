using System;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    /// <summary>
    /// Position Data
    /// </summary>
    public class ItemPosition
    {
        /// <summary>
        /// Row Data
        /// </summary>
        private int Row_;
        /// <summary>
        /// Column Data
        /// </summary>
        private int Column_;
        /// <summary>
        /// Attribute Info
        /// </summary>
        private AttrbiuteItem AttributeInfo_;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ItemPosition()
        {

        }

        /// <summary>
        /// Attribute Info
        /// </summary>
        /// <summary>
        /// 属性データ
        /// </summary>
        public AttrbiuteItem AttributeInfo { get { return this.AttributeInfo_; } set { this.AttributeInfo_ = value; } }

        /// <summary>
        /// Row in the item
        /// </summary>
        /// <summary>
        /// アイテムの行位置
        /// </summary>
        public int Row { get { return this.Row_; } set { this.Row_ = value; } }

        /// <summary>
        /// Column in the item
        /// </summary>
        /// <summary>
        /// アイテムの列位置
        /// </summary>
        public int Column { get { return this.Column_; } set { this.Column_ = value; } }

    }
}
