// Example of the binding libraries on the Android runtime stand-in: the EXIF orientation of a JPEG
// (002), WebSocket frames and an exception (005), and a callback from the Java side to a managed adapter.
using System;
using System.IO;
using Com.Neovisionaries.WS.Client;
using Com.Rentarel.Android;
using StandIn.Jni;

namespace BindingsExample
{
    class Printer : WebSocketAdapter
    {
        public override void OnTextMessage(WebSocket websocket, string text) => Console.WriteLine($"adapter got text message: {text}");
    }

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: BindingsExample <picture.jpg>");
                return 2;
            }
            Console.WriteLine($"orientation: {ExifUtils.GetOrientation(File.ReadAllBytes(args[0]))} degrees");

            var text = WebSocketFrame.CreateTextFrame("hello");
            Console.WriteLine($"text frame: opcode {text.Opcode}, fin {text.Fin}, payload \"{text.PayloadText}\" ({text.PayloadLength} bytes)");
            text.SetFin(false).SetPayload("hel");
            Console.WriteLine($"changed: fin {text.Fin}, payload \"{text.PayloadText}\"; continuation: {WebSocketFrame.CreateContinuationFrame("lo").IsContinuationFrame}");
            var close = WebSocketFrame.CreateCloseFrame(WebSocketCloseCode.Away, "bye");
            Console.WriteLine($"close frame: code {close.CloseCode}, reason \"{close.CloseReason}\", control {close.IsControlFrame}");
            var error = new WebSocketException(WebSocketError.SocketConnectError, "no route");
            Console.WriteLine($"exception: {error.Error.Name()}: {error.Message}; state after it: {WebSocketState.ValueOf("CLOSED").Name()}");

            // What the Java WebSocket does when a text message arrives: a virtual call on its listener.
            var printer = new Printer();
            Jvm.CallVirtual(Jvm.Deref(printer.Handle), "onTextMessage.(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;)V", null, "hi from Java");
            return 0;
        }
    }
}
