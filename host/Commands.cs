// The typed commands of the start (see README.md): what a player does in the Unity player, one line each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Commands keeps no fields, so each Run works only on whatever scene the Engine holds at that
    /// moment.
    /// </summary>
    public static class Commands
    {
        // Runs one command line and returns what it prints.
        public static string Run(string line)
        {
            // Every message a command prints goes into this writer, and each exit path returns its
            // text, so the caller gets one string per input line.
            var output = new StringWriter();
            // Splitting on whitespace with a limit of 2 keeps the command word apart from the
            // rest, which stays whole. For example, "drag A/B  C" gives "drag" and "A/B  C".
            // Removing empty entries means leading blanks never produce an empty first word.
            string[] words = line.Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
            // A blank or whitespace-only line prints nothing and runs no frame.
            if (words.Length == 0) return "";
            string rest = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                // Only call, click, down, up, drag and pick break out of the switch and reach
                // Engine.Frame below. Wait, show, quit, usage errors and unknown words return
                // early without a frame.
                case "call":
                    // Call returns false only for a bad command; a listener skipped because its
                    // Button is off still returns true, so a frame follows.
                    if (!Call(rest, output)) return output.ToString();
                    break;
                case "click":
                case "down":
                case "up":
                    // The whole trimmed rest is the path here, so it may contain spaces, unlike
                    // the drag and pick paths.
                    GameObject go = Find(rest, output);
                    if (go == null) return output.ToString();
                    if (words[0] == "click") Engine.Click(go);
                    else if (words[0] == "down") Engine.PointerDown(go);
                    else Engine.PointerUp(go);
                    break;
                case "drag":
                    // This split has no limit, so neither path may contain whitespace, and exactly
                    // two tokens are accepted.
                    string[] paths = rest.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (paths.Length != 2)
                    {
                        output.WriteLine("usage: drag <path> <target path>");
                        return output.ToString();
                    }
                    // Both paths are looked up before the null check, so a missing source and a
                    // missing target each print their own line.
                    GameObject source = Find(paths[0], output), target = Find(paths[1], output);
                    if (source == null || target == null) return output.ToString();
                    Engine.Drag(source, target);
                    break;
                case "pick":
                    // the entry the player chose in a Dropdown (its listener is then run with call)
                    string[] pick = rest.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    // The entry has to parse as an int; the parsed number is assigned to
                    // Dropdown.value as given.
                    if (pick.Length != 2 || !int.TryParse(pick[1], out int entry))
                    {
                        output.WriteLine("usage: pick <path> <entry>");
                        return output.ToString();
                    }
                    GameObject box = Find(pick[0], output);
                    if (box == null) return output.ToString();
                    // The type pattern both tests for and casts to Dropdown. An object without one
                    // prints a message and returns before the frame.
                    if (box.GetComponent<Dropdown>() is Dropdown dropdown) dropdown.value = entry;
                    else
                    {
                        output.WriteLine("no Dropdown at " + pick[0]);
                        return output.ToString();
                    }
                    break;
                case "wait":
                    // The invariant culture makes "0.5" parse the same on any machine locale; text
                    // that fails to parse prints the usage line instead.
                    if (!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                        output.WriteLine("usage: wait <seconds>");
                    else Engine.Advance(seconds);
                    return output.ToString();
                case "show":
                    // Show only reads the scene, so no frame is run afterwards.
                    Show(rest, output);
                    return output.ToString();
                case "quit":
                    // Program's read loop already stops on a line that trims to "quit", so this
                    // case only returns empty output.
                    return "";
                default:
                    output.WriteLine("unknown command: " + words[0] + " (call, click, down, up, drag, pick, wait, show, quit)");
                    return output.ToString();
            }
            // The frame Unity runs after the input.
            Engine.Frame();
            return output.ToString();
        }

        static GameObject Find(string path, TextWriter output)
        {
            // An empty path counts as not found without calling GameObject.Find, and both cases
            // print the same message.
            GameObject go = path.Length == 0 ? null : GameObject.Find(path);
            if (go == null) output.WriteLine("no active object at " + path);
            return go;
        }

        // A listener wired in the scene: the named public method of the scene's first active component of that type.
        static bool Call(string rest, TextWriter output)
        {
            // A limit of 3 keeps everything after the method name as one argument. For example,
            // "call X Say hello world" passes "hello world".
            string[] p = rest.Split((char[])null, 3, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length < 2)
            {
                output.WriteLine("usage: call <Component> <method> [arg]");
                return false;
            }
            // The match is by short type name, so namespaces are ignored. Active yields parents
            // before their children, so the first match in depth-first order wins. Objects under
            // an inactive parent are never searched.
            Component target = Active().SelectMany(go => go.GetComponents<Component>()).FirstOrDefault(c => c.GetType().Name == p[0]);
            if (target == null)
            {
                output.WriteLine("no active " + p[0] + " in the scene");
                return false;
            }
            // Overloads are told apart only by parameter count: an argument selects a
            // one-parameter method, and no argument selects a parameterless one. Among overloads
            // with the same count, the first that GetMethods returns is used.
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(m => m.Name == p[1] && m.GetParameters().Length == (p.Length > 2 ? 1 : 0));
            if (method == null)
            {
                output.WriteLine(p[0] + " has no public method " + p[1] + (p.Length > 2 ? " taking one argument" : " without arguments"));
                return false;
            }
            // A Button that is switched off does not click.
            if (target.GetComponent<Button>() is Button button && !button.enabled)
            {
                output.WriteLine(p[0] + "'s button is disabled");
                return true;
            }
            // A null argument array is what Invoke takes for a parameterless method.
            object[] args = null;
            if (p.Length > 2)
            {
                try
                {
                    // The text is converted to the parameter's type with the invariant culture.
                    // For example, "3" for an int parameter becomes the integer 3. Format and cast
                    // failures print the line below and invoke nothing.
                    args = new[] { Convert.ChangeType(p[2], method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException)
                {
                    output.WriteLine("not a " + method.GetParameters()[0].ParameterType.Name + ": " + p[2]);
                    return false;
                }
            }
            try
            {
                // DoNotWrapExceptions lets the listener's own exception reach the catch instead of
                // a TargetInvocationException around it, so ReportError gets the original.
                method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            catch (Exception e)
            {
                // Unity logs an exception thrown by a listener and goes on.
                Engine.ReportError(e);
            }
            // True lets Run go on to Engine.Frame.
            return true;
        }

        // The active objects of the loaded scene, parents first.
        static IEnumerable<GameObject> Active(IEnumerable<GameObject> roots = null)
        {
            // Without roots, the walk starts at the scene roots. Each recursive call passes the
            // child objects of an active object.
            foreach (GameObject go in roots ?? Engine.Roots)
            {
                // Only activeSelf is checked, but an inactive object's children are skipped too,
                // because the recursion never descends into it.
                if (!go.activeSelf) continue;
                yield return go;
                // Each nested iterator yields through the one above it, which gives depth-first
                // preorder.
                foreach (GameObject child in Active(go.transform.Cast<Transform>().Select(t => t.gameObject))) yield return child;
            }
        }

        // The active objects under the path (the whole scene by default) as an indented tree, with what they show.
        static void Show(string path, TextWriter output)
        {
            // With no path, the whole scene is printed from its roots.
            IEnumerable<GameObject> roots = Engine.Roots;
            if (path.Length > 0)
            {
                GameObject go = Find(path, output);
                if (go == null) return;
                // A found object becomes the single root, and its indentation starts at depth 0.
                roots = new[] { go };
            }
            foreach (GameObject root in roots) Show(root, 0, output);
        }

        static void Show(GameObject go, int depth, TextWriter output)
        {
            // An inactive object is left out together with its whole subtree, the same rule Active
            // uses.
            if (!go.activeSelf) return;
            // Indentation is two spaces per level, so a grandchild of a root prints with four
            // leading spaces.
            output.WriteLine(new string(' ', depth * 2) + go.name + Describe(go));
            foreach (Transform child in go.transform) Show(child.gameObject, depth + 1, output);
        }

        static string Describe(GameObject go)
        {
            var s = new System.Text.StringBuilder();
            // Each component may append one fragment, in component order. For example, an enabled
            // Text "Hi\nthere" plus a Toggle that is on gives  "Hi / there" [x].
            foreach (Component c in go.GetComponents<Component>())
                switch (c)
                {
                    case Text t when t.enabled:
                        // CRLF is replaced before LF; in the other order, a Windows line break
                        // would leave a stray carriage return before the slash.
                        s.Append(" \"" + t.text.Replace("\r\n", " / ").Replace("\n", " / ") + "\"");
                        break;
                    case Image i when i.enabled:
                        // An enabled Image without a sprite prints [image].
                        s.Append(" [" + (i.sprite != null ? i.sprite.name : "image") + "]");
                        break;
                    // A SpriteRenderer is described whenever it has a sprite, whether or not it is
                    // enabled.
                    case SpriteRenderer r when r.sprite != null:
                        s.Append(" [" + r.sprite.name + "]");
                        break;
                    // Toggle, Slider, Dropdown and Scrollbar print their state even when the
                    // component is disabled.
                    case Toggle t:
                        s.Append(t.isOn ? " [x]" : " [ ]");
                        break;
                    case Slider sl:
                        s.Append(" slider=" + sl.value.ToString(CultureInfo.InvariantCulture));
                        break;
                    case Dropdown d:
                        s.Append(" dropdown=" + d.value);
                        break;
                    case Scrollbar sb:
                        s.Append(" scrollbar=" + sb.value.ToString(CultureInfo.InvariantCulture));
                        break;
                    // A CanvasGroup is listed only when its alpha is not exactly 1, so faded or
                    // hidden panels such as alpha=0 stand out.
                    case CanvasGroup g when g.alpha != 1:
                        s.Append(" alpha=" + g.alpha.ToString(CultureInfo.InvariantCulture));
                        break;
                    // Only a disabled Button is marked; an enabled one adds nothing to the line.
                    case Button b when !b.enabled:
                        s.Append(" (disabled)");
                        break;
                }
            return s.ToString();
        }
    }
}
