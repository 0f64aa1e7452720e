// Stand-in for Android's android.view.VelocityTracker: each pointer's velocity over the samples of
// the last 100 ms that it was given, from their event times and positions.
package android.view;

import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

public final class VelocityTracker {
    private static final long HORIZON_MS = 100;

    private final Map<Integer, List<double[]>> mSamples = new HashMap<>();
    private final Map<Integer, float[]> mVelocities = new HashMap<>();

    private VelocityTracker() {
    }

    public static VelocityTracker obtain() {
        return new VelocityTracker();
    }

    public void addMovement(MotionEvent event) {
        if (event.getActionMasked() == MotionEvent.ACTION_DOWN) {
            clear();
        }
        for (int i = 0; i < event.getPointerCount(); i++) {
            List<double[]> samples = mSamples.computeIfAbsent(event.getPointerId(i), id -> new ArrayList<>());
            samples.add(new double[] {event.getEventTime(), event.getX(i), event.getY(i)});
        }
    }

    /** Velocities in pixels per {@code units} ms, each axis cut to {@code maxVelocity}. */
    public void computeCurrentVelocity(int units, float maxVelocity) {
        mVelocities.clear();
        for (Map.Entry<Integer, List<double[]>> entry : mSamples.entrySet()) {
            List<double[]> samples = entry.getValue();
            double[] last = samples.get(samples.size() - 1);
            double[] first = last;
            for (double[] sample : samples) {
                if (last[0] - sample[0] <= HORIZON_MS) {
                    first = sample;
                    break;
                }
            }
            double dt = last[0] - first[0];
            float vx = dt > 0 ? (float) ((last[1] - first[1]) * units / dt) : 0;
            float vy = dt > 0 ? (float) ((last[2] - first[2]) * units / dt) : 0;
            mVelocities.put(entry.getKey(), new float[] {cut(vx, maxVelocity), cut(vy, maxVelocity)});
        }
    }

    private static float cut(float velocity, float max) {
        return Math.max(-max, Math.min(max, velocity));
    }

    public float getXVelocity(int pointerId) {
        float[] velocity = mVelocities.get(pointerId);
        return velocity == null ? 0 : velocity[0];
    }

    public float getYVelocity(int pointerId) {
        float[] velocity = mVelocities.get(pointerId);
        return velocity == null ? 0 : velocity[1];
    }

    public void clear() {
        mSamples.clear();
        mVelocities.clear();
    }

    public void recycle() {
        clear();
    }
}
