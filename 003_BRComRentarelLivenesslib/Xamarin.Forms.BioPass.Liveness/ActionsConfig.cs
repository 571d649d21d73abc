/*
 * Holds one process-wide set of liveness options: a flag per face action and how many actions a
 * check asks for. getInstance returns the same object each time, so a change made before
 * LivenessView.Start affects every later check. Actions turns the flags into the engine's action
 * codes.
 */
using System.Collections.Generic;
using BR.Com.Rentarel.Liveness_lib;

namespace Liveness
{
    /// <summary>
    /// The actions a liveness check may ask for and how many it asks, shared by every LivenessView and read
    /// when a check starts.
    /// </summary>
    public class ActionsConfig
    {
        /// <summary>
        /// Created once, with every action enabled and three actions per check.
        /// </summary>
        static readonly ActionsConfig instance = new ActionsConfig();

        public static ActionsConfig getInstance()
        {
            return instance;
        }

        public bool BothEyes { get; set; } = true;
        public bool LeftEye { get; set; } = true;
        public bool RightEye { get; set; } = true;
        public bool LookDown { get; set; } = true;
        public bool LookLeft { get; set; } = true;
        public bool LookRight { get; set; } = true;
        public bool LookUp { get; set; } = true;
        public bool MouthOpen { get; set; } = true;
        /// <summary>
        /// Nothing compares this with the number of enabled actions; the engine receives both as
        /// they are.
        /// </summary>
        public int NumberOfActions { get; set; } = 3;

        /// <summary>The ACTION_* codes of the enabled actions.</summary>
        internal int[] Actions()
        {
            // The codes always come in this fixed order. With only LookUp and MouthOpen on, the
            // result is {ActionLookUp, ActionMouthOpen}; with every flag off it is an empty array.
            var actions = new List<int>();
            Add(actions, BothEyes, LivenessConstants.ActionEyesClosed);
            Add(actions, LeftEye, LivenessConstants.ActionLeftEyeClosed);
            Add(actions, RightEye, LivenessConstants.ActionRightEyeClosed);
            Add(actions, LookDown, LivenessConstants.ActionLookDown);
            Add(actions, LookLeft, LivenessConstants.ActionLookLeft);
            Add(actions, LookRight, LivenessConstants.ActionLookRight);
            Add(actions, LookUp, LivenessConstants.ActionLookUp);
            Add(actions, MouthOpen, LivenessConstants.ActionMouthOpen);
            return actions.ToArray();
        }

        static void Add(List<int> actions, bool enabled, int action)
        {
            if (enabled)
                actions.Add(action);
        }
    }
}
