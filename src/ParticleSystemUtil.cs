/*
 * Estimates how much screen area a set of particle systems covers at its peak, as the sum of
 * particle size times particle count. Each system's active window, per-particle size and live
 * count come from its main, sizeOverLifetime and emission modules. CaleParticleMaxTotalSize
 * samples the combined timeline and calls the helpers below for each system active at a sample.
 */
using UnityEngine;
using System.Collections.Generic;

public class ParticleSystemUtil
{
    //计算多个粒子系统消耗面积值 单位100% 是一个面
    public static float CaleParticleMaxTotalSize(List<ParticleSystem> particelList) { 
        // Each system is active from its maximum start delay until that delay plus its maximum
        // lifetime, and emitTimeSize is the latest end. The timeline is sampled in steps of one
        // tenth of that span, and the largest sum is kept. Example: A (delay 0, lifetime 2) and B
        // (delay 1, lifetime 2) span 3 seconds in steps of 0.3; at 1.2 both are active, A
        // evaluated at 1.2 and B at 0.2. An empty list returns 0.
        float[] startDelays = new float[particelList.Count];
        float[] endDelays = new float[particelList.Count];
        float emitTimeSize = 0f;
        for (int i = 0; i < particelList.Count; i ++)
        {
            var particle = particelList[i];
            var main = particle.main;
            startDelays[i] = main.startDelay.constantMax;
            endDelays[i] = startDelays[i] + main.startLifetime.constantMax;
            emitTimeSize = Mathf.Max(emitTimeSize, endDelays[i]);
        }
        const float perCount = 10;
        float passTime = 0;
        float maxPassTimeSize = 0;
        while (passTime < emitTimeSize)
        {
           float curPassTimeSize = 0;
            for(int i = 0; i < particelList.Count; i ++)
            {
                if(passTime >= startDelays[i] && passTime <= endDelays[i])
                {
                    var curPassTime = passTime - startDelays[i];
                    var curCountInSeconds = CalcParticleCountInPerSecond(particelList[i]);
                    curPassTimeSize += EvaluateParticlePlanSize(particelList[i], curPassTime) * curCountInSeconds;
                }
            }
            maxPassTimeSize = Mathf.Max(maxPassTimeSize, curPassTimeSize);
            passTime += emitTimeSize / perCount;
        }
        return maxPassTimeSize;
    }

    //评估粒子大小
    public static float EvaluateParticlePlanSize(ParticleSystem particle, float emitPassTime)
    {
        // Uses the larger start-size bound. When sizeOverLifetime is on, it multiplies by the
        // upper curve evaluated at the elapsed time passed in, normalized by the maximum lifetime.
        float planSize = Mathf.Max(particle.main.startSize.constantMax, particle.main.startSize.constantMin);
        if(particle.sizeOverLifetime.enabled)
        {
            var size = particle.sizeOverLifetime.size;
            var sizeCurve = size.curveMax;
            float lifetime = particle.main.startLifetime.constantMax;
            float planSizeAdd = sizeCurve.Evaluate(lifetime > 0f ? emitPassTime / lifetime : 0f);
            planSize *= planSizeAdd;
        }
        return planSize;
    }

    //计算最大粒子大小
    public static float CalcParticlePlanMaxSize(ParticleSystem particle)
    {
        // Instead of evaluating at a time, this scales by the curve's largest key value, starting
        // from 0. Example: start size 2 with keys 0.5 and 1.5 gives 3.
        float planSize = Mathf.Max(particle.main.startSize.constantMax, particle.main.startSize.constantMin);
        if (particle.sizeOverLifetime.enabled)
        {
            var size = particle.sizeOverLifetime.size;
            var sizeCurve = size.curveMax;
            float planSizeAdd = 0;
            for (int i = 0; i < sizeCurve.keys.Length; i++)
            {
                if (sizeCurve.keys[i].value > planSizeAdd)
                {
                    planSizeAdd = sizeCurve.keys[i].value;
                }
            }
            planSize *= planSizeAdd;
        }
        return planSize;
    }

    //计与每秒发射的粒子数量
    public static int CalcParticleCountInPerSecond(ParticleSystem particle)
    {
        // The result is the emission rate times the average lifetime, rounded up, which estimates
        // the particles alive at once, capped at maxParticles. When bursts exist, the first
        // burst's max count replaces the rate, and disabled emission gives 0. Example: rate 20
        // with lifetime 1.5 gives 30, or 25 if maxParticles is 25.
        float count = 0;
        if (particle.emission.enabled)
        {
            if (particle.emission.burstCount > 0)
            {
                count = particle.emission.GetBurst(0).maxCount;
            }
            else
            {
                if(particle.emission.rateOverTime.mode == ParticleSystemCurveMode.Constant)
                {
                    count = particle.emission.rateOverTime.constant;
                }
                else
                {
                    count = (particle.emission.rateOverTime.constantMax + particle.emission.rateOverTime.constantMin) / 2f;
                }
            }
            count = (int)Mathf.Ceil(CalcParitcleAvgLifeTime(particle) * count);
        }
        count = Mathf.Min(count, particle.main.maxParticles);
        return (int)count;
    }
    
    //计算粒子平均生命周期
    public static float CalcParitcleAvgLifeTime(ParticleSystem particle)
    {
        if (particle.main.startLifetime.mode == ParticleSystemCurveMode.Constant)
        {
            return particle.main.startLifetime.constant;
        }
        return (particle.main.startLifetime.constantMax + particle.main.startLifetime.constantMin) / 2f;
    }
}
