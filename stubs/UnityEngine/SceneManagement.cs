// Stand-in for Unity's scene loading (UnityEngine.SceneManagement). Scenes themselves are not
// written: a load ends the objects of the current scene and records the new name.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static string actual = "";

        public static Scene GetActiveScene() => new Scene { name = actual };

        public static void LoadScene(string sceneName)
        {
            foreach (GameObject objeto in GameObject.escena.ToArray()) objeto.Terminar();
            actual = sceneName;
            Console.WriteLine("scene " + sceneName + " loaded");
        }
    }
}
