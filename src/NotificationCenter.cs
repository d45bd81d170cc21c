using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The one message centre. Components register for a message name; posting that name sends each
/// living observer the message's method with a Notification. Observers of a scene that has been
/// left count as null and are dropped.
/// </summary>
public class NotificationCenter
{
    private static NotificationCenter defaultCenter;
    private Dictionary<string, List<Component>> observadores = new Dictionary<string, List<Component>>();

    public static NotificationCenter DefaultCenter()
    {
        if (defaultCenter == null)
        {
            defaultCenter = new NotificationCenter();
        }
        return defaultCenter;
    }

    public void AddObserver(Component observer, string name)
    {
        if (!observadores.ContainsKey(name))
        {
            observadores[name] = new List<Component>();
        }
        if (!observadores[name].Contains(observer))
        {
            observadores[name].Add(observer);
        }
    }

    public void PostNotification(Component aSender, string aName)
    {
        PostNotification(aSender, aName, null);
    }

    public void PostNotification(Component aSender, string aName, object aData)
    {
        List<Component> lista;
        if (!observadores.TryGetValue(aName, out lista))
        {
            return;
        }
        lista.RemoveAll(observador => observador == null);
        Notification notificacion = new Notification(aSender, aName, aData);
        foreach (Component observador in lista.ToArray())
        {
            observador.SendMessage(aName, notificacion);
        }
    }
}
