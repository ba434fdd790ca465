/*
 * A row tag holds either a Guid or an Int64, and MyType records which one was set last. SetValue
 * and the constructors choose the active field. Match pairs Guid tags with Template sheets and
 * Int64 tags with Rota sheets. Equals and GetHashCode look at MyType and the active field only, so
 * tags can serve as dictionary keys.
 */
using System;

namespace GarvoZo
{
    [Serializable]
    public class RowTag
    {
        #region Members

        /// <summary>
        /// Only the field named by MyType is meaningful; the other one keeps whatever value it held
        /// before.
        /// </summary>
        public RowTagType MyType;
        private Guid _guidValue;
        private Int64 _int64Value;
        
        #endregion

        #region Properties

        public Guid GuidValue
        {
            get
            {
                return _guidValue;
            }
        }

        public Int64 Int64Value
        {
            get
            {
                return _int64Value;
            }
        }
        #endregion

        #region Methods

        internal bool Match(SheetType mode)
        {
             // A tag whose MyType is neither guid nor int64 matches no sheet type.
             if (MyType == RowTagType.guid)
            {
                return mode == SheetType.Template;
            }

            if (MyType == RowTagType.int64)
            {
                return mode == SheetType.Rota;
            }

            return false;
        }
        #endregion

        #region Methods

        public void SetValue(Guid pGuidValue)
        {
            // Neither SetValue overload clears the other field; switching type only redirects
            // which field is compared.
            this._guidValue = pGuidValue;
            this.MyType = RowTagType.guid;
        }
        
        public void SetValue(Int64 pInt64Value)
        {
            this._int64Value = pInt64Value;
            this.MyType = RowTagType.int64;
        }
        #endregion

        #region Constructor

        public override bool Equals(object obj)
        {
            // An object of another type is never equal. A MyType outside guid and int64 falls back
            // to reference equality.
            if (obj.GetType() != typeof(RowTag))
            {
                return false;
            }

            RowTag rt = (RowTag)obj;
            
            if (MyType != rt.MyType)
            {
                return false;
            }

            if (MyType == RowTagType.guid)
            {
                return _guidValue.Equals(rt._guidValue);
            }

            if (MyType == RowTagType.int64)
            {
                return _int64Value.Equals(rt._int64Value);
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// Hashes the active field only, as Equals compares it alone.
        /// </summary>
        public override int GetHashCode()
        {
            // The type hash is multiplied by 397 and XORed with the active value's hash, so equal
            // tags hash alike.
            int result = MyType.GetHashCode();
            result = (result * 397) ^ (MyType == RowTagType.guid ? _guidValue.GetHashCode() : _int64Value.GetHashCode());
            return result;
        }
        public RowTag(Guid guid)
        {
            SetValue(guid);
        }

        public RowTag(Int64 int64)
        {
            SetValue(int64);
        }
        
        public static RowTag GetNewGuidTag
        {
            get{
                // Each read creates a new tag with a fresh Guid.
                return new RowTag(Guid.NewGuid());
            }
        }
        #endregion
    }
}
