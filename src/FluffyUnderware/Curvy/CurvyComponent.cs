using System;
using UnityEngine;

namespace FluffyUnderware.Curvy
{
    /// <summary>
    /// Curvy base class
	/// </summary>
	[ExecuteInEditMode]
    public class CurvyComponent : MonoBehaviour
    {
        /// <summary>
        /// When to update
        /// </summary>
        [Label(Tooltip = "Determines when to update")]
        public CurvyUpdateMethod UpdateIn;

        #region ## Delegates & Events ##
        /// <summary>
        /// Delegate for Events
        /// </summary>
        /// <param name="sender">The originating CurvyComponent</param>
        public delegate void CurvyComponentEvent(CurvyComponent sender);
        #endregion

        #region ### Unity Lifecycle ###
        /// <summary>
        /// Filled on the first read of the Transform property.
        /// </summary>
        private Transform mTransform;
        #endregion

        #region ### Properties ###

        /// <summary>
        /// Cached transform
        /// </summary>
        public Transform Transform
        {
            get
            {
                // Unity's bool check on objects treats both null and destroyed objects as missing,
                // so the reference is fetched again in either case.
                if (!mTransform)
                    mTransform = transform;
                return mTransform;
            }
        }
        /// <summary>
        /// Cached CurvyUtility.DeltaTime
        /// </summary>
        public float DeltaTime
        {
            // Every component reads the same static CurvyUtility value. This property keeps no
            // copy of its own.
            get { return FluffyUnderware.Curvy.Utils.CurvyUtility.DeltaTime; }
        } 
        #endregion
		#region ### Public Methods ###

        /// <summary>
        /// Handles editor updating
        /// </summary>
        public virtual void EditorUpdate()
        {
            // initialize CurvyUtility delta times
            FluffyUnderware.Curvy.Utils.CurvyUtility.SetEditorTiming();
        }
        /// <summary>
        /// Initializes the component when playing
        /// </summary>
        /// <returns>True when initialized</returns>
        public virtual bool Initialize()
        {
            // The base version never initializes and always returns false. Subclasses override it
            // to report success.
            return false;
        }
		#endregion
	}
}
