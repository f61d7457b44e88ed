// Plays a level the way Unity would: lays out the objects, sets their fields, feeds touches and
// tilts and runs frames through the engine stand-in. One command a line; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

var objetos = new Dictionary<string, GameObject>();
var lineas = args.Length == 0 || args[0] == "-" ? Console.In.ReadToEnd().Split('\n') : File.ReadAllLines(args[0]);
Engine.Reset();
for (int n = 0; n < lineas.Length; n++)
{
    var p = lineas[n].Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
    if (p.Length == 0)
        continue;
    try
    {
        switch (p[0])
        {
            case "new": objetos[p[1]] = new GameObject(p[1]) { tag = p.Length > 2 ? p[2] : null }; break;
            case "add": Agregar(Objeto(p[1]), p[2], p.Skip(3)); break;
            case "active": Objeto(p[1]).SetActive(bool.Parse(p[2])); break;
            case "pos": Objeto(p[1]).transform.localPosition = new Vector3(F(p[2]), F(p[3]), F(p[4])); break;
            case "tilt": Input.acceleration = new Vector3(F(p[1]), F(p[2]), F(p[3])); break;
            case "mouse": Input.mousePosition = new Vector3(F(p[1]), F(p[2]), 0); break;
            case "touches": Input.touchCount = int.Parse(p[1]); break;
            case "down": Engine.Press(Objeto(p[1])); break;
            case "up": Engine.Release(); break;
            case "frames":
                Time.deltaTime = p.Length > 2 ? F(p[2]) : 0.02f;
                for (int i = int.Parse(p[1]); i > 0; i--)
                {
                    int nivel = Application.loadedLevel;
                    Engine.Frame();
                    if (Application.loadedLevel != nivel)
                        Console.WriteLine("level " + Application.loadedLevel);
                }
                break;
            case "show": Console.WriteLine(Mostrar(Objeto(p[1]))); break;
            default: throw new Exception("unknown command " + p[0]);
        }
    }
    catch (Exception e)
    {
        Console.Error.WriteLine("line " + (n + 1) + ": " + (e.InnerException ?? e).Message);
        return 1;
    }
}
return 0;

GameObject Objeto(string nombre) => objetos.TryGetValue(nombre, out var o) ? o : throw new Exception("unknown object " + nombre);

float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

// Adds a component by its type name and sets its public members, MEMBER=VALUE.
void Agregar(GameObject o, string tipo, IEnumerable<string> valores)
{
    var t = new[] { typeof(GameObject).Assembly, typeof(GameController).Assembly }.SelectMany(a => a.GetTypes()).FirstOrDefault(x => x.Name == tipo && x.IsSubclassOf(typeof(Component)))
        ?? throw new Exception("unknown type " + tipo);
    var c = o.AddComponent(t);
    foreach (var v in valores)
    {
        var kv = v.Split('=', 2);
        if (t.GetField(kv[0]) is FieldInfo f)
            f.SetValue(c, Valor(f.FieldType, kv[1]));
        else if (t.GetProperty(kv[0]) is PropertyInfo pr)
            pr.SetValue(c, Valor(pr.PropertyType, kv[1]));
        else
            throw new Exception("unknown member " + kv[0]);
    }
}

object Valor(Type t, string s)
{
    if (t == typeof(GameObject))
        return Objeto(s);
    if (t.IsSubclassOf(typeof(Component)))
        return Engine.Components(Objeto(s)).FirstOrDefault(t.IsInstanceOfType) ?? throw new Exception(s + " has no " + t.Name);
    if (t.IsArray)
    {
        var partes = s.Split(',');
        var a = Array.CreateInstance(t.GetElementType(), partes.Length);
        for (int i = 0; i < partes.Length; i++)
            a.SetValue(Valor(t.GetElementType(), partes[i]), i);
        return a;
    }
    if (t == typeof(Vector3) || t == typeof(Color))
        return Activator.CreateInstance(t, s.Split(',').Select(x => (object)F(x)).ToArray());
    return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
}

// NAME, active, position, rotation z, then each component.
string Mostrar(GameObject o)
{
    var linea = o.name + (o.activeSelf ? " active " : " inactive ") + o.transform.localPosition + " rot " + o.transform.rotation.z;
    foreach (var c in Engine.Components(o))
    {
        linea += " | " + c.GetType().Name + ((c as Behaviour)?.enabled == false ? " off" : " on");
        if (c is SpriteRenderer r)
            linea += " alpha=" + r.color.a;
        if (c is Animator an)
            linea += string.Concat(Engine.Bools(an).Select(b => " " + b.Key + "=" + b.Value));
        if (c.GetType().Assembly == typeof(GameController).Assembly)
            foreach (var f in c.GetType().GetFields())
                linea += " " + f.Name + "=" + Texto(f.GetValue(c));
    }
    return linea;
}

string Texto(object v) => v is GameObject g ? g.name : v is Array a ? string.Join(",", a.Cast<object>().Select(Texto)) : v is Component c ? c.gameObject.name : v?.ToString() ?? "null";
