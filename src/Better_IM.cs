/*
 * The match's physics of a ball knocked loose: it flies from where it was hit at its speed under
 * gravity, and the result is where it is at a time of its flight.
 */
using IM;

namespace Better_IM
{
    public struct SimulateResult
    {
        public Vector3 vecPos;
        public Vector3 vecVel;
    }

    public class LoseBallSimulator
    {
        /// <summary>The ball's place and speed at curTime of its flight (prevTime where the last step began).</summary>
        public SimulateResult DoSimulate(Vector3 initPos, Vector3 initVel, Number prevTime, Number curTime)
        {
            Vector3 gravity = Vector3.down * UBasketball.GRAVITY;
            return new SimulateResult
            {
                vecPos = initPos + initVel * curTime + gravity * (curTime * curTime / 2),
                vecVel = initVel + gravity * curTime,
            };
        }
    }
}
