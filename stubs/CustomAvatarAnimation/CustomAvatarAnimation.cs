// Replacement for the CustomAvatarAnimation sample library (avatar animations made in a modelling
// tool and played on XNA's avatars). Only the members the game calls. Avatars draw nothing here
// (stubs/XnaGamerServices), so the player only keeps time through the animation; every bone stays
// where it is.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

namespace CustomAvatarAnimation
{
    public class Keyframe
    {
        public int Bone { get; set; }
        public TimeSpan Time { get; set; }
        public Matrix Transform { get; set; }
    }

    public class ExpressionKeyframe
    {
        public TimeSpan Time { get; set; }
    }

    public class CustomAvatarAnimationData
    {
        public string Name { get; set; }
        public TimeSpan Length { get; set; }
        public List<Keyframe> Keyframes { get; set; } = new List<Keyframe>();
        public List<ExpressionKeyframe> ExpressionKeyframes { get; set; } = new List<ExpressionKeyframe>();
    }

    public class CustomAvatarAnimationPlayer : IAvatarAnimation
    {
        public CustomAvatarAnimationPlayer(string name, TimeSpan length, List<Keyframe> keyframes, List<ExpressionKeyframe> expressionKeyframes)
        {
            Name = name;
            Length = length;
        }

        public string Name { get; private set; }
        public TimeSpan Length { get; private set; }
        public TimeSpan CurrentPosition { get; set; }
        public ReadOnlyCollection<Matrix> BoneTransforms { get; } = new ReadOnlyCollection<Matrix>(new Matrix[AvatarRenderer.BoneCount]);

        /// <summary>Moves on by elapsedAnimationTime; at the end it wraps when looping, else stops.</summary>
        public void Update(TimeSpan elapsedAnimationTime, bool loop)
        {
            TimeSpan position = CurrentPosition + elapsedAnimationTime;
            if (position >= Length)
                position = loop && Length > TimeSpan.Zero ? TimeSpan.FromTicks(position.Ticks % Length.Ticks) : Length;
            CurrentPosition = position;
        }
    }
}
