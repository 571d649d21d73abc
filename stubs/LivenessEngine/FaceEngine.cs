// Stand-in for the liveness library's camera engine (the maker's Android code behind LivenessView, which
// watches the front camera, asks for face actions and judges them). It runs in-process on the stand-in
// camera's picture and reports to a LivenessHandler through the Android runtime stand-in's JNI calls
// (GetMethodID + CallVoidMethod on the handler's handle), as the Java engine calls its handler.
//
// How it reads the camera picture (tests draw their pictures by these rules):
// - The face is the picture's bright region (luma >= 128; luma = 0.299 R + 0.587 G + 0.114 B). Under 2% of the
//   picture bright, or no picture: no face. The face box is the bounding box of the bright pixels.
// - Head pose from the centre of the face box, in picture coordinates (no mirroring): left of 35% of the width =
//   ACTION_LOOK_LEFT, right of 65% = ACTION_LOOK_RIGHT, above 35% of the height = ACTION_LOOK_UP, below 65% = ACTION_LOOK_DOWN.
// - Eyes, in fractions of the face box: rows 25%-45%; the left eye (picture left) columns 15%-45%, the right eye
//   55%-85%. An eye is open when at least a fifth of its region is dark, else closed (ACTION_LEFT_EYE_CLOSED,
//   ACTION_RIGHT_EYE_CLOSED; both closed = ACTION_EYES_CLOSED).
// - Mouth: rows 65%-85%, columns 30%-70% of the face box; open (ACTION_MOUTH_OPEN) when a fifth of it is dark.
// - The face's state is the OR of those ACTION_* flags; 0 (ACTION_IDLE) is a neutral face: centred, both eyes open
//   (dark), mouth closed (bright).
// The run: STATUS_PROCESSING, then NumberOfActions times: one of the given actions at random is asked
// (onActionChange with its ACTION_* code, onCommandChange with the COMMAND_* asking for it). A camera frame is
// read every 100 ms; a neutral face is waited through; losing the face sends COMMAND_FACE_NOT_FOUND and finding it
// again repeats the command. The first frame showing a state other than neutral is judged: exactly the asked
// action gives COMMAND_OK (and the next action is asked once the face is neutral again), anything else
// COMMAND_WRONG_ACTION and STATUS_FAIL. All actions done: STATUS_SUCCESS. Stop() ends a run with STATUS_STOPPED.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using BR.Com.Rentarel.Liveness_lib;
using SkiaSharp;
using StandIn.Camera;

namespace StandIn.LivenessEngine
{
    public sealed class FaceEngine
    {
        const int FrameMilliseconds = 100;
        const int NoFace = -1;

        readonly IntPtr handler;
        readonly object gate = new object();
        volatile bool running;

        /// <param name="handler">JNI handle of the LivenessHandler that receives the codes.</param>
        public FaceEngine(IntPtr handler)
        {
            this.handler = handler;
        }

        /// <param name="actions">ACTION_* codes the engine may ask for.</param>
        public void Start(int[] actions, int numberOfActions)
        {
            running = true;
            Task.Run(() => Run(actions, numberOfActions));
        }

        public void Stop()
        {
            End(LivenessConstants.StatusStopped);
        }

        void Run(int[] actions, int numberOfActions)
        {
            Send("onStateChange", LivenessConstants.StatusProcessing);
            var random = new Random();

            for (int i = 0; i < numberOfActions; i++)
            {
                // After an action, the next is asked once the face is neutral again.
                while (i > 0 && NextFrame() && FaceState() != LivenessConstants.ActionIdle)
                {
                }

                int action = actions[random.Next(actions.Length)];
                Send("onActionChange", action);
                Send("onCommandChange", CommandOf(action));

                int state = NextAction(action);
                if (!running)
                    return;

                if (state != action)
                {
                    Send("onCommandChange", LivenessConstants.CommandWrongAction);
                    End(LivenessConstants.StatusFail);
                    return;
                }

                Send("onCommandChange", LivenessConstants.CommandOk);
            }

            End(LivenessConstants.StatusSuccess);
        }

        /// <summary>Waits for the first frame whose face shows an action and returns its state.</summary>
        int NextAction(int action)
        {
            bool faceSeen = true;
            while (NextFrame())
            {
                int state = FaceState();
                if ((state != NoFace) != faceSeen)
                {
                    faceSeen = !faceSeen;
                    Send("onCommandChange", faceSeen ? CommandOf(action) : LivenessConstants.CommandFaceNotFound);
                }

                if (state > 0)
                    return state;
            }

            return NoFace;
        }

        bool NextFrame()
        {
            Thread.Sleep(FrameMilliseconds);
            return running;
        }

        static int CommandOf(int action)
        {
            switch (action)
            {
                case LivenessConstants.ActionEyesClosed: return LivenessConstants.CommandCloseEyes;
                case LivenessConstants.ActionLeftEyeClosed: return LivenessConstants.CommandLeftEye;
                case LivenessConstants.ActionRightEyeClosed: return LivenessConstants.CommandRightEye;
                case LivenessConstants.ActionMouthOpen: return LivenessConstants.CommandMouthOpen;
                case LivenessConstants.ActionLookDown: return LivenessConstants.CommandLookDown;
                case LivenessConstants.ActionLookUp: return LivenessConstants.CommandLookUp;
                case LivenessConstants.ActionLookLeft: return LivenessConstants.CommandLookLeft;
                default: return LivenessConstants.CommandLookRight;
            }
        }

        static int FaceState()
        {
            var bytes = StandInCamera.TakePicture();
            using (var picture = bytes == null ? null : SKBitmap.Decode(bytes))
            {
                return picture == null ? NoFace : FaceState(picture);
            }
        }

        static int FaceState(SKBitmap picture)
        {
            int width = picture.Width, height = picture.Height, step = Math.Max(1, Math.Min(width, height) / 100);
            int left = width, top = height, right = 0, bottom = 0, bright = 0, samples = 0;
            for (int y = 0; y < height; y += step)
            {
                for (int x = 0; x < width; x += step, samples++)
                {
                    if (IsBright(picture, x, y))
                    {
                        bright++;
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x + 1);
                        bottom = Math.Max(bottom, y + 1);
                    }
                }
            }

            if (bright * 50 < samples)
                return NoFace;

            var face = new SKRectI(left, top, right, bottom);
            int state = LivenessConstants.ActionIdle;
            if (face.MidX < width * 0.35f)
                state |= LivenessConstants.ActionLookLeft;
            else if (face.MidX > width * 0.65f)
                state |= LivenessConstants.ActionLookRight;
            if (face.MidY < height * 0.35f)
                state |= LivenessConstants.ActionLookUp;
            else if (face.MidY > height * 0.65f)
                state |= LivenessConstants.ActionLookDown;
            if (!IsDark(picture, face, 0.15f, 0.25f, 0.45f, 0.45f, step))
                state |= LivenessConstants.ActionLeftEyeClosed;
            if (!IsDark(picture, face, 0.55f, 0.25f, 0.85f, 0.45f, step))
                state |= LivenessConstants.ActionRightEyeClosed;
            if (IsDark(picture, face, 0.30f, 0.65f, 0.70f, 0.85f, step))
                state |= LivenessConstants.ActionMouthOpen;
            return state;
        }

        /// <summary>True when at least a fifth of the region (given in fractions of the face box) is dark.</summary>
        static bool IsDark(SKBitmap picture, SKRectI face, float x0, float y0, float x1, float y1, int step)
        {
            int dark = 0, samples = 0;
            for (int y = face.Top + (int)(face.Height * y0); y < face.Top + (int)(face.Height * y1); y += step)
            {
                for (int x = face.Left + (int)(face.Width * x0); x < face.Left + (int)(face.Width * x1); x += step, samples++)
                {
                    if (!IsBright(picture, x, y))
                        dark++;
                }
            }

            return samples > 0 && dark * 5 >= samples;
        }

        static bool IsBright(SKBitmap picture, int x, int y)
        {
            var color = picture.GetPixel(x, y);
            return color.Red * 299 + color.Green * 587 + color.Blue * 114 >= 128000;
        }

        void Send(string method, int code)
        {
            lock (gate)
            {
                if (running)
                    Call(method, code);
            }
        }

        void End(int status)
        {
            lock (gate)
            {
                if (running)
                {
                    Call("onStateChange", status);
                    running = false;
                }
            }
        }

        unsafe void Call(string method, int code)
        {
            IntPtr handlerClass = JNIEnv.GetObjectClass(handler);
            IntPtr methodId = JNIEnv.GetMethodID(handlerClass, method, "(I)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(code);
            JNIEnv.CallVoidMethod(handler, methodId, args);
            JNIEnv.DeleteLocalRef(handlerClass);
        }
    }
}
