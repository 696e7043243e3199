/*
 * Wires up a sound manager and a weapon, sets the weapon's private bullet and hand through
 * reflection, then calls its Update once per input line until input ends.
 */
using System.Reflection;
using UnityEngine;

// Source index 0 serves Sounds.Drag.
new GameObject("Sound", new SoundManager { sources = [new AudioSource { name = "Drag" }] });
var weapon = new WeaponController { force = 2 };
new GameObject("Weapon", weapon).transform.position = new(1, 2);
var fields = BindingFlags.Instance | BindingFlags.NonPublic;
typeof(WeaponController).GetField("objBullet", fields).SetValue(weapon, new GameObject("Bullet", new Rigidbody2D()));
typeof(WeaponController).GetField("Hand", fields).SetValue(weapon, new GameObject("Hand"));
weapon.Init();
weapon.Show();
weapon.IsPlaying = true;
while (Input.NextFrame())
{
    weapon.SendMessage("Update");
}
weapon.Hide();
