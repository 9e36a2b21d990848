/*
 * Abstract base that stores a System.Type and leaves reading, writing and matching values to
 * subclasses.
 */
using System;
using System.Windows.Forms;

    abstract class TypeBinding:UnsupportedMemberBase {
        private System.Type boundType;
        public abstract object GetValue();
        public abstract void SetValue(object value);
        public abstract bool Matches(TypeBinding other);
        protected TypeBinding() {
        }
        /// <summary>
        /// Returns null until SetBoundType is called; the setter stores whatever it is given
        /// unchecked.
        /// </summary>
        public System.Type GetBoundType() {
            return boundType;
        }
        public void SetBoundType(System.Type type) {
            boundType = type;
        }
    }
