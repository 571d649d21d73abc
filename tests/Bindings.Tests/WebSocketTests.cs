/*
 * Exercises the bound WebSocket client types: frames are built with the factory methods, read
 * through their flags and payload, and changed with chained setters. Close frames carry a code and
 * a reason. The state and error enums list their values and look them up by name, and an exception
 * keeps its error and message. The last test calls an adapter subclass's override from Java
 * through JNI, so the managed class must be registered as a Java peer for the call to reach it.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Com.Neovisionaries.WS.Client;
using Xunit;

namespace Bindings.Tests
{
    public class WebSocketTests
    {
        [Fact]
        public void TextFrameIsBuiltInspectedAndChangedInPlace()
        {
            var frame = WebSocketFrame.CreateTextFrame("olá");

            Assert.True(frame.IsTextFrame && frame.IsDataFrame && frame.Fin && !frame.IsControlFrame);
            // PayloadLength counts UTF-8 bytes, so "olá" is 4: one byte each for o and l, and two
            // for á.
            Assert.Equal(("olá", 4, WebSocketOpcode.Text), (frame.PayloadText, frame.PayloadLength, frame.Opcode));
            // Each setter returns the same frame instance, so the chain changes the frame in place
            // rather than building a copy.
            Assert.Same(frame, frame.SetFin(false).SetRsv1(true).SetRsv3(true).SetOpcode(WebSocketOpcode.Continuation).SetPayload(new byte[0]));
            // The empty payload makes HasPayload false, and the Continuation opcode makes
            // IsContinuationFrame true while Rsv2 stays untouched.
            Assert.Equal((false, true, false, true, true, false), (frame.Fin, frame.Rsv1, frame.Rsv2, frame.Rsv3, frame.IsContinuationFrame, frame.HasPayload));
        }

        [Theory]
        [InlineData(WebSocketOpcode.Binary, false)]
        [InlineData(WebSocketOpcode.Ping, true)]
        [InlineData(WebSocketOpcode.Pong, true)]
        public void BinaryPingAndPongFramesCarryTheirPayload(int opcode, bool control)
        {
            var payload = Encoding.UTF8.GetBytes("ping?");
            var frame = opcode == WebSocketOpcode.Binary ? WebSocketFrame.CreateBinaryFrame(payload)
                : opcode == WebSocketOpcode.Ping ? WebSocketFrame.CreatePingFrame(payload) : WebSocketFrame.CreatePongFrame(payload);

            // All three factories produce a final frame. Only Ping and Pong count as control
            // frames.
            Assert.Equal((opcode, control, true), (frame.Opcode, frame.IsControlFrame, frame.Fin));
            Assert.Equal((opcode == WebSocketOpcode.Ping, opcode == WebSocketOpcode.Pong, opcode == WebSocketOpcode.Binary), (frame.IsPingFrame, frame.IsPongFrame, frame.IsBinaryFrame));
            Assert.Equal(payload, frame.GetPayload());
        }

        [Fact]
        public void CloseFrameCarriesCodeAndReason()
        {
            var frame = WebSocketFrame.CreateCloseFrame(WebSocketCloseCode.Normal, "tchau");
            var bare = WebSocketFrame.CreateCloseFrame();

            Assert.True(frame.IsCloseFrame && frame.IsControlFrame);
            Assert.Equal((1000, "tchau"), (frame.CloseCode, frame.CloseReason));
            // A close frame built without arguments reports WebSocketCloseCode.None and a null
            // reason.
            Assert.Equal((WebSocketCloseCode.None, (string)null), (bare.CloseCode, bare.CloseReason));
            // SetCloseFramePayload returns the frame, so its new code 1001 can be read straight
            // off the call.
            Assert.Equal((1001, (string)null), (bare.SetCloseFramePayload(1001, null).CloseCode, bare.CloseReason));
        }

        [Fact]
        public void EnumsGiveTheirValuesAndRejectAnUnknownName()
        {
            // Values come back in declaration order, and Name gives each constant's name.
            Assert.Equal(new[] { "CREATED", "CONNECTING", "OPEN", "CLOSING", "CLOSED" }, WebSocketState.Values().Select(s => s.Name()));
            Assert.Same(WebSocketState.Open, WebSocketState.ValueOf("OPEN"));
            Assert.Equal(49, WebSocketError.Values().Length);
            Assert.Equal("OPENING_HAHDSHAKE_REQUEST_FAILURE", WebSocketError.OpeningHahdshakeRequestFailure.Name());
            // An unknown name makes ValueOf throw, which reaches managed code as an
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => WebSocketState.ValueOf("OPENED"));
        }

        [Fact]
        public void ExceptionKeepsItsErrorAndMessage()
        {
            var e = new WebSocketException(WebSocketError.FlushError, "flush failed");

            Assert.Same(WebSocketError.FlushError, e.Error);
            Assert.Equal("flush failed", e.Message);
        }

        class Recorder : WebSocketAdapter
        {
            public string Text;

            public override void OnTextMessage(WebSocket websocket, string text)
            {
                // The base adapter method runs first, then the text is kept for the test to read.
                base.OnTextMessage(websocket, text);
                Text = text;
            }
        }

        [Fact]
        public unsafe void AdapterSubclassReceivesTheCallbackJavaMakes()
        {
            var recorder = new Recorder();
            // The method is looked up on the object's runtime Java class by its JNI signature, so
            // the call dispatches to the Recorder override.
            var method = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(recorder.Handle), "onTextMessage", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;)V");
            JValue* args = stackalloc JValue[2];
            // The WebSocket argument is a null reference, which this override never touches.
            args[0] = new JValue(IntPtr.Zero);
            // NewString creates the Java string that the override receives as its text.
            args[1] = new JValue(JNIEnv.NewString("mensagem"));

            JNIEnv.CallVoidMethod(recorder.Handle, method, args);

            Assert.Equal("mensagem", recorder.Text);
        }
    }
}
