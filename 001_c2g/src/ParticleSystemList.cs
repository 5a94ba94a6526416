using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The particle systems and animations of an effect, so their speed can be changed together.
/// </summary>
public class ParticleSystemList : MonoBehaviour
{
    public List<ParticleSystem> particleSystemList = new List<ParticleSystem>();
    public List<Animation> effectAnimation = new List<Animation>();
    public List<Animator> effectAnimator = new List<Animator>();
}
