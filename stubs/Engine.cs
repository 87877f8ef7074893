// Stand-in for the simulator's combat engine (the engine itself is not in this project).
// RunSimulation rolls every melee swing of both hands for the hours given, from the fields that the
// EnhSim setters filled, and keeps the damage and time in the simulation's Statistics record, which
// GetDps turns into DPS.
using System.IO;

internal partial class Module1
{
    // Set by the simulator's start for a combat log run: every swing is written here.
    internal static TextWriter combatLog;

    internal static unsafe void RunSimulation(EnhSim* sim, float* hours)
    {
        byte* s = (byte*)sim;
        double* stats = (double*)&sim->statistics;
        double end = *hours * 3600.0, damage = 0;
        // Attack speed is divided by 1 + melee haste; the armor left after penetration reduces
        // damage as armor / (armor + 15232.5) does at level 80.
        float haste = 1 + *(float*)(s + 636);
        float armor = *(float*)(s + 548) * *(float*)(s + 540);
        double reduction = 1 - armor / (armor + 15232.5);
        for (int hand = 0; hand < 2; hand++)
        {
            int o = hand * 120; // the oh fields sit 120 bytes after the mh ones
            if (*(bool*)(s + 404 + o) == false) continue;
            double speed = *(double*)(s + 328 + o) / haste;
            if (speed <= 0) continue;
            double weapon = *(float*)(s + 344 + o) * *(double*)(s + 328 + o);
            double ap = *(int*)(s + 672) / 14.0 * *(double*)(s + 328 + o);
            // Chances in hundredths of a percent. The setters give no boss chances, so the engine
            // uses a level 83 boss's: 8% miss (27% for dual wield swings), 6.5% dodge and 24%
            // glancing, less the hand's hit and its expertise (expertiseRatingPerPoint rating a
            // point, 0.25% a point).
            int miss = System.Math.Max(0, 2700 - *(int*)(s + 360 + o));
            int dodged = System.Math.Max(0, 650 - (int)(*(float*)(s + 364 + o) / expertiseRatingPerPoint * 25));
            int glance = 2400;
            int crit = *(int*)(s + 348 + o);
            int max = 10000;
            for (double time = 0; time < end; time += speed)
            {
                int roll = random(&max);
                string outcome;
                double hit = (weapon + ap) * reduction * (hand == 0 ? 1 : 0.5);
                if (roll < miss) { outcome = "miss"; hit = 0; }
                else if ((roll -= miss) < dodged) { outcome = "dodge"; hit = 0; }
                else if ((roll -= dodged) < glance) { outcome = "glancing"; hit *= 0.75; }
                else if ((roll -= glance) < crit) { outcome = "crit"; hit *= 2; }
                else outcome = "hit";
                damage += hit;
                combatLog?.WriteLine($"{time:F2} {(hand == 0 ? "mh" : "oh")} {outcome} {hit:F0}");
            }
        }
        stats[0] += damage;
        stats[1] += end;
    }

    internal static unsafe void EnhSimDestructor(EnhSim* sim)
    {
        sim->statistics = default(Statistics);
    }
}
