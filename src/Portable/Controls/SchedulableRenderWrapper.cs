/*
 * Forwards every ISchedulableRender member to a held target while allowing that target reference
 * to be null. Each member reads Target once into a local. When it is null, the member does nothing
 * or returns a neutral value: false for IsDirty and 0 for Index. Equality follows the wrapped
 * target, so two wrappers around the same object compare equal.
 */
using System;

namespace Infragistics.Portable.Controls
{
	internal class SchedulableRenderWrapper : ISchedulableRender
    {
        [global::Infragistics.Portable.Runtime.Weak]
        ISchedulableRender _target;

        public SchedulableRenderWrapper(ISchedulableRender target)
        {
            _target = target;
        }

        ISchedulableRender Target { get { return _target; } }

        /// <summary>
        /// A null target passed to the constructor makes this false from the start.
        /// </summary>
        public bool IsAlive { get { return Target != null; } }

        // ISchedulableRender
        public bool IsDirty
        {
            get
            {
                // Copying Target into a local means the null check and the forwarded call use the
                // same reference.
                ISchedulableRender target = Target;
                if (target == null)
                    return false;
                return target.IsDirty;
            }
            set
            {
                ISchedulableRender target = Target;
                if (target != null)
                    target.IsDirty = value;
            }
        }

        public void Undirty(bool clearRect)
        {
            ISchedulableRender target = Target;
            if (target != null)
                target.Undirty(clearRect);
        }

        public int Index
        {
            get
            {
                ISchedulableRender target = Target;
                if (target == null)
                    return 0;
                return target.Index;
            }
        }

        public void PostRender()
        {
            ISchedulableRender target = Target;
            if (target != null)
                target.PostRender();
        }

        public void PreRender()
        {
            ISchedulableRender target = Target;
            if (target != null)
                target.PreRender();
        }

        // object
        public override bool Equals(object other)
        {
            // Anything that is not a wrapper falls back to the default comparison. Wrappers
            // compare their targets with object.Equals, so two wrappers whose targets are both
            // null are equal.
            SchedulableRenderWrapper wrapper = other as SchedulableRenderWrapper;
            if (wrapper == null)
                return base.Equals(other);
            ISchedulableRender item1 = wrapper.Target;
            ISchedulableRender item2 = Target;
            return object.Equals(item1, item2);
        }
	}
}
