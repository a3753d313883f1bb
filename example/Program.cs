using System;
using UnityEngine;
using EscapeEngine;

var torch = new GameObject();
var particle = torch.AddComponent<ParticleSystem>();
var target = torch.AddComponent<GameplayObject>();
target.ID.Name = "Torch";
torch.SetActive(false);
var result = new ShowParticle { ActionObject = target }.Invoke();
Console.WriteLine("Invoke returned " + result + "; particle playing: " + particle.isPlaying);
