// Stand-in for the game engine's immediate-mode GUI. Nothing is drawn: each row of controls is written
// as a line of text to a screen that the host prints at the end of the frame. Controls are numbered
// (#1, #2, ...) in the order they are drawn; the host queues a click or typed text for a control by its
// number or by its label (a text field or slider goes by the label drawn before it).
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class GUILayoutOption
    {
    }

    public static class GUILayout
    {
        static readonly List<string> screen = new List<string>();
        static readonly StringBuilder row = new StringBuilder();
        static readonly List<KeyValuePair<string, string>> queued = new List<KeyValuePair<string, string>>();
        static int horizontal, indent, controls;
        static string lastLabel = string.Empty;

        /// <summary>
        /// For the host: the next frame clicks the first button or toggle that the target names.
        /// </summary>
        public static void Click(string target)
        {
            queued.Add(new KeyValuePair<string, string>(target, null));
        }

        /// <summary>
        /// For the host: the next frame types the text into the first field or slider that the target names.
        /// </summary>
        public static void Type(string target, string text)
        {
            queued.Add(new KeyValuePair<string, string>(target, text));
        }

        /// <summary>
        /// For the host: returns the frame's screen, with a line for each queued input that no control took, and starts a new frame.
        /// </summary>
        public static string EndFrame()
        {
            Flush();
            foreach (var input in queued)
                screen.Add("(nothing here is named " + input.Key + ")");
            string text = string.Join(Environment.NewLine, screen);
            screen.Clear();
            queued.Clear();
            horizontal = indent = controls = 0;
            lastLabel = string.Empty;
            return text;
        }

        public static GUILayoutOption Width(float width)
        {
            return new GUILayoutOption();
        }

        public static void BeginHorizontal(params GUILayoutOption[] options)
        {
            Flush();
            horizontal++;
        }

        public static void EndHorizontal()
        {
            Flush();
            horizontal--;
        }

        public static void BeginVertical(params GUILayoutOption[] options)
        {
            Flush();
            indent++;
        }

        public static void EndVertical()
        {
            Flush();
            indent--;
        }

        /// <summary>
        /// Takes no room on a text screen.
        /// </summary>
        public static void FlexibleSpace()
        {
        }

        public static void Label(string text, params GUILayoutOption[] options)
        {
            lastLabel = text;
            Draw(text);
        }

        public static bool Button(string text, params GUILayoutOption[] options)
        {
            string id = Draw("[" + text + "]", true);
            return Take(id, text, false) != null;
        }

        public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
        {
            string id = Draw((value ? "[x] " : "[ ] ") + text, true);
            return Take(id, text, false) != null ? !value : value;
        }

        public static string TextField(string text, params GUILayoutOption[] options)
        {
            string id = Draw("<" + text + ">", true);
            return Take(id, lastLabel, true) ?? text;
        }

        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options)
        {
            return Slider(value, leftValue, rightValue);
        }

        public static float VerticalSlider(float value, float topValue, float bottomValue, params GUILayoutOption[] options)
        {
            return Slider(value, topValue, bottomValue);
        }

        static float Slider(float value, float start, float end)
        {
            string id = Draw("{" + value + " on " + start + ".." + end + "}", true);
            float typed;
            if (float.TryParse(Take(id, lastLabel, true), out typed))
                value = Math.Clamp(typed, Math.Min(start, end), Math.Max(start, end));
            return value;
        }

        static string Draw(string text, bool numbered = false)
        {
            string id = numbered ? "#" + ++controls : string.Empty;
            if (row.Length > 0)
                row.Append("  ");
            row.Append(id).Append(text);
            if (horizontal <= 0)
                Flush();
            return id;
        }

        static void Flush()
        {
            if (row.Length == 0)
                return;
            screen.Add(new string(' ', 2 * Math.Max(indent, 0)) + row);
            row.Clear();
        }

        /// <summary>
        /// Removes and returns the first queued input for this control: "" for a click, the text for typing; null when there is none.
        /// </summary>
        static string Take(string id, string label, bool typing)
        {
            int i = queued.FindIndex(input => (input.Key == id || input.Key == label) && (input.Value != null) == typing);
            if (i < 0)
                return null;
            string text = queued[i].Value ?? string.Empty;
            queued.RemoveAt(i);
            return text;
        }
    }
}
