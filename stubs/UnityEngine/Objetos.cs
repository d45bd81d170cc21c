// Stand-in for the Unity engine (UnityEngine): objects, components, behaviours and the frames that
// drive them, only as far as src/, the example and the tests use them. Motor is the stand-in's own
// addition: one call runs frames, as the engine's loop would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destruido;

        internal virtual bool Vivo => !destruido;

        // As in Unity, an object that has been destroyed compares equal to null.
        static bool Existe(Object o) => !ReferenceEquals(o, null) && o.Vivo;
        public static bool operator ==(Object a, Object b) => Existe(a) || Existe(b) ? ReferenceEquals(a, b) : true;
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Unlike Unity, the rotation is ignored and components are copied field by field, so a
        /// field that points at the original object or its parts still points there in the copy,
        /// where Unity would point it at the copy.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copia = new GameObject(original.name + "(Clone)") { tag = original.tag, activo = original.activo };
            foreach (Component componente in original.componentes.Where(c => !(c is Transform)))
            {
                copia.componentes.Add(componente.Clonar(copia));
            }
            Console.WriteLine(copia.name + ": created");
            copia.transform.position = position;
            return copia;
        }

        /// <summary>
        /// The object ends at once here, while Unity destroys it at the end of the current frame.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            obj.Terminar();
            Console.WriteLine(obj.name + ": destroyed");
        }

        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            return GameObject.escena.Where(o => includeInactive || o.activo)
                .SelectMany(o => o.componentes.Prepend<Object>(o)).OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        // The objects of the scene that is loaded now.
        internal static List<GameObject> escena = new List<GameObject>();
        internal List<Component> componentes = new List<Component>();
        internal bool activo = true;
        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            escena.Add(this);
        }

        public bool activeSelf => activo;

        /// <summary>
        /// Unlike Unity, no OnEnable or OnDisable message is sent.
        /// </summary>
        public void SetActive(bool value)
        {
            if (activo == value) return;
            activo = value;
            Console.WriteLine(name + (value ? ": shown" : ": hidden"));
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            Component componente = (Component)Activator.CreateInstance(componentType);
            componente.gameObject = this;
            componentes.Add(componente);
            return componente;
        }

        public T GetComponent<T>() where T : Component => componentes.OfType<T>().FirstOrDefault();

        /// <summary>
        /// A method that no behaviour has is skipped without a word here, whereas Unity's default
        /// option logs an error when nothing receives the message.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour comportamiento in componentes.OfType<MonoBehaviour>().ToArray())
            {
                comportamiento.Llamar(methodName, value);
            }
        }

        internal void Terminar()
        {
            destruido = true;
            escena.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        internal override bool Vivo => gameObject.Vivo;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);

        internal Component Clonar(GameObject copia)
        {
            Component clon = (Component)MemberwiseClone();
            clon.gameObject = copia;
            if (clon is MonoBehaviour comportamiento) comportamiento.iniciado = false;
            return clon;
        }

        // One printed line for a value that a person would see change.
        protected void Cambiar<T>(ref T campo, T valor, string que)
        {
            if (Equals(campo, valor)) return;
            campo = valor;
            Console.WriteLine(gameObject.name + ": " + que + " " + valor);
        }
    }

    public class MonoBehaviour : Component
    {
        const BindingFlags Metodos = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal bool iniciado;

        public void Invoke(string methodName, float time)
        {
            if (GetType().GetMethod(methodName, Metodos) == null)
            {
                Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            StartCoroutine(Invocar(methodName, time));
        }

        IEnumerator Invocar(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            Llamar(methodName);
        }

        public void StartCoroutine(IEnumerator routine) => Motor.Seguir(this, routine);

        // Calls a message method, public or private, with the value when it takes one; an exception
        // is logged and the caller goes on, as in Unity.
        internal void Llamar(string metodo, object valor = null)
        {
            MethodInfo m = GetType().GetMethod(metodo, Metodos);
            if (m == null) return;
            try
            {
                m.Invoke(this, m.GetParameters().Length == 1 ? new[] { valor } : null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }

    /// <summary>
    /// The engine's loop. Each frame moves scaled time by a sixtieth of a second times
    /// Time.timeScale, calls Start once on new active behaviours, FixedUpdate (not at a time scale
    /// of 0) and Update, then resumes the coroutines and Invoke timers that are due.
    /// </summary>
    public static class Motor
    {
        static float tiempo;
        static List<(MonoBehaviour dueno, IEnumerator rutina, float hasta)> rutinas = new List<(MonoBehaviour, IEnumerator, float)>();

        internal static void Seguir(MonoBehaviour dueno, IEnumerator rutina)
        {
            if (!rutina.MoveNext()) return;
            float espera = rutina.Current is WaitForSeconds w ? w.segundos : 0;
            rutinas.Add((dueno, rutina, tiempo + espera));
        }

        public static void Frames(int cantidad)
        {
            for (int i = 0; i < cantidad; i++)
            {
                tiempo += Time.timeScale / 60f;
                MonoBehaviour[] activos = GameObject.escena.Where(o => o.activo)
                    .SelectMany(o => o.componentes.OfType<MonoBehaviour>()).ToArray();
                foreach (MonoBehaviour b in activos.Where(b => !b.iniciado))
                {
                    b.iniciado = true;
                    Mensaje(b, "Start");
                }
                if (Time.timeScale > 0)
                {
                    foreach (MonoBehaviour b in activos) Mensaje(b, "FixedUpdate");
                }
                foreach (MonoBehaviour b in activos) Mensaje(b, "Update");

                var vencidas = rutinas.Where(r => r.hasta <= tiempo).ToList();
                rutinas.RemoveAll(r => r.hasta <= tiempo);
                // Coroutines here stop only when their owner is destroyed; Unity also stops them
                // when the object is deactivated.
                foreach (var r in vencidas.Where(r => r.dueno.Vivo)) Seguir(r.dueno, r.rutina);
                rutinas.RemoveAll(r => !r.dueno.Vivo);
            }
        }

        static void Mensaje(MonoBehaviour b, string metodo)
        {
            if (b.Vivo && b.gameObject.activo) b.Llamar(metodo);
        }
    }
}
