/*
 * Starts a MainMenuDisplay, then feeds each console line in as the held key and clicked button,
 * running Update and OnGUI and printing Time.timeScale.
 */
using System;
using UnityEngine;

var menu = new MainMenuDisplay { prefab = new GameObject("Global"), maintexture = new Texture2D { name = "menu" } };
menu.SendMessage("Start");
Console.WriteLine(GameObject.Find("Global(Clone)").name);
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.heldKey = line == "Escape" ? KeyCode.Escape : null;
    GUI.clickedButton = line;
    menu.SendMessage("Update");
    menu.SendMessage("OnGUI");
    Console.WriteLine("timeScale " + Time.timeScale);
}
